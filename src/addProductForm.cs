/*
 * Collects product fields and an optional picture, inserts them as one row into an Access database
 * through OLE DB, and then switches to the inventory screen. The constructor sets the connection
 * string once. Each save opens the connection before the insert and closes it afterwards, whether
 * the insert succeeds or fails.
 */
namespace Item_List_managemnt
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless screen that adds one product to tbl_addProduct, through the same connection
    /// string as the inventory, and then opens the inventory.
    /// </summary>
    public class addProductForm : Form
    {
        /// <summary>
        /// Shared by every save: opened at the start of the insert, and closed either after it
        /// succeeds or in the catch.
        /// </summary>
        OleDbConnection addCon = new OleDbConnection();
        OleDbCommand addCmd = new OleDbCommand();

        private Panel MenuPanel;
        private Button inventoryBtn;
        private Label addProductLabel;
        private Label prCodeLabel;
        private TextBox prCodeTextBox;
        private Label prNameLabel;
        private TextBox prNameTextBox;
        private Label prCategoryLabel;
        private TextBox prCategoryTextBox;
        private Label prPriceLabel;
        private TextBox prPriceTextBox;
        private Label prQuantityLabel;
        private TextBox prQuantityTextBox;
        private Label prDescriptionLabel;
        private TextBox prDescriptionTextBox;
        private PictureBox prPicBox;
        private Button browseBtn;
        private Button saveBtn;
        private Button closeBtn;

        public addProductForm()
        {
            InitializeComponent();
            // The data source is a relative path, so the database file is looked up in a Data Base
            // folder under the process's current directory.
            addCon.ConnectionString = @"Provider = Microsoft.ACE.OLEDB.12.0; Data Source = Data Base\addNewProduct.mdb";
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openImage = new OpenFileDialog();
            openImage.Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            if (openImage.ShowDialog() == DialogResult.OK)
            {
                prPicBox.Image = Image.FromFile(openImage.FileName);
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Only the code is required. Empty text boxes in every other field go into the row as
            // empty strings.
            if (prCodeTextBox.Text == "")
            {
                MessageBox.Show("Enter the product code");
                return;
            }
            try
            {
                // The picture is stored as the bytes of a PNG; without one the column stays NULL.
                object image = DBNull.Value;
                if (prPicBox.Image != null)
                {
                    MemoryStream ms = new MemoryStream();
                    prPicBox.Image.Save(ms, ImageFormat.Png);
                    image = ms.ToArray();
                }
                addCon.Open();
                // A new command starts with an empty parameter list. Reusing the old one after a
                // failed save would add the eight parameters a second time.
                addCmd = new OleDbCommand();
                addCmd.Connection = addCon;
                // OLE DB binds "?" by position: the values follow the table's column order.
                string sql = "Insert into tbl_addProduct values (?, ?, ?, ?, ?, ?, ?, ?)";
                addCmd.CommandText = sql;
                addCmd.Parameters.AddWithValue("@prCode", prCodeTextBox.Text);
                addCmd.Parameters.AddWithValue("@prName", prNameTextBox.Text);
                addCmd.Parameters.AddWithValue("@prCategory", prCategoryTextBox.Text);
                // Price and quantity are passed as text, so converting them to the column types is
                // left to the provider. A value it cannot convert ends in the catch.
                addCmd.Parameters.AddWithValue("@prPrice", prPriceTextBox.Text);
                addCmd.Parameters.AddWithValue("@prQuantity", prQuantityTextBox.Text);
                addCmd.Parameters.AddWithValue("@prDescription", prDescriptionTextBox.Text);
                // Today's date, formatted by the current culture's short date pattern.
                addCmd.Parameters.AddWithValue("@prDate", DateTime.Today.ToShortDateString());
                addCmd.Parameters.AddWithValue("@prImage", image);
                addCmd.ExecuteNonQuery();
                addCon.Close();
                // Reached only after the insert succeeds. On failure, this form stays open with
                // the typed values intact.
                new productDisplayForm().Show();
                this.Close();
            }
            catch (Exception ex)
            {
                // Concatenating the exception calls its ToString, so the message shows the full
                // exception text and stack trace.
                MessageBox.Show("ERROR " + ex);
                // Releases the connection so the next save can open it again. Closing an already
                // closed connection has no effect.
                addCon.Close();
            }
        }

        private void inventoryBtn_Click(object sender, EventArgs e)
        {
            // Leaves without saving, and any typed values are discarded with this form.
            new productDisplayForm().Show();
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.MenuPanel = new Panel();
            this.inventoryBtn = new Button();
            this.addProductLabel = new Label();
            this.prCodeLabel = new Label();
            this.prCodeTextBox = new TextBox();
            this.prNameLabel = new Label();
            this.prNameTextBox = new TextBox();
            this.prCategoryLabel = new Label();
            this.prCategoryTextBox = new TextBox();
            this.prPriceLabel = new Label();
            this.prPriceTextBox = new TextBox();
            this.prQuantityLabel = new Label();
            this.prQuantityTextBox = new TextBox();
            this.prDescriptionLabel = new Label();
            this.prDescriptionTextBox = new TextBox();
            this.prPicBox = new PictureBox();
            this.browseBtn = new Button();
            this.saveBtn = new Button();
            this.closeBtn = new Button();
            this.MenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prPicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.MenuPanel.Controls.Add(this.inventoryBtn);
            this.MenuPanel.Dock = DockStyle.Left;
            this.MenuPanel.Location = new Point(0, 0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new Size(180, 400);
            this.MenuPanel.TabIndex = 0;
            // 
            // inventoryBtn
            // 
            this.inventoryBtn.BackColor = Color.Transparent;
            this.inventoryBtn.Cursor = Cursors.Hand;
            this.inventoryBtn.FlatAppearance.BorderSize = 0;
            this.inventoryBtn.FlatStyle = FlatStyle.Flat;
            this.inventoryBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.inventoryBtn.ForeColor = Color.White;
            this.inventoryBtn.Location = new Point(0, 94);
            this.inventoryBtn.Name = "inventoryBtn";
            this.inventoryBtn.Size = new Size(180, 50);
            this.inventoryBtn.TabIndex = 1;
            this.inventoryBtn.Text = "INVENTORY";
            this.inventoryBtn.UseVisualStyleBackColor = false;
            this.inventoryBtn.Click += new EventHandler(this.inventoryBtn_Click);
            // 
            // addProductLabel
            // 
            this.addProductLabel.AutoSize = true;
            this.addProductLabel.Font = new Font("Nirmala UI", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.addProductLabel.ForeColor = Color.Black;
            this.addProductLabel.Location = new Point(228, 15);
            this.addProductLabel.Name = "addProductLabel";
            this.addProductLabel.TabIndex = 0;
            this.addProductLabel.Text = "ADD PRODUCT";
            // 
            // prCodeLabel
            // 
            this.prCodeLabel.AutoSize = true;
            this.prCodeLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prCodeLabel.ForeColor = Color.Black;
            this.prCodeLabel.Location = new Point(227, 60);
            this.prCodeLabel.Name = "prCodeLabel";
            this.prCodeLabel.TabIndex = 1;
            this.prCodeLabel.Text = "CODE";
            // 
            // prCodeTextBox
            // 
            this.prCodeTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prCodeTextBox.Location = new Point(230, 82);
            this.prCodeTextBox.Name = "prCodeTextBox";
            this.prCodeTextBox.Size = new Size(220, 26);
            this.prCodeTextBox.TabIndex = 2;
            // 
            // prNameLabel
            // 
            this.prNameLabel.AutoSize = true;
            this.prNameLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prNameLabel.ForeColor = Color.Black;
            this.prNameLabel.Location = new Point(465, 60);
            this.prNameLabel.Name = "prNameLabel";
            this.prNameLabel.TabIndex = 3;
            this.prNameLabel.Text = "NAME";
            // 
            // prNameTextBox
            // 
            this.prNameTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prNameTextBox.Location = new Point(468, 82);
            this.prNameTextBox.Name = "prNameTextBox";
            this.prNameTextBox.Size = new Size(220, 26);
            this.prNameTextBox.TabIndex = 4;
            // 
            // prCategoryLabel
            // 
            this.prCategoryLabel.AutoSize = true;
            this.prCategoryLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prCategoryLabel.ForeColor = Color.Black;
            this.prCategoryLabel.Location = new Point(227, 124);
            this.prCategoryLabel.Name = "prCategoryLabel";
            this.prCategoryLabel.TabIndex = 5;
            this.prCategoryLabel.Text = "CATEGORY";
            // 
            // prCategoryTextBox
            // 
            this.prCategoryTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prCategoryTextBox.Location = new Point(230, 146);
            this.prCategoryTextBox.Name = "prCategoryTextBox";
            this.prCategoryTextBox.Size = new Size(220, 26);
            this.prCategoryTextBox.TabIndex = 6;
            // 
            // prPriceLabel
            // 
            this.prPriceLabel.AutoSize = true;
            this.prPriceLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prPriceLabel.ForeColor = Color.Black;
            this.prPriceLabel.Location = new Point(465, 124);
            this.prPriceLabel.Name = "prPriceLabel";
            this.prPriceLabel.TabIndex = 7;
            this.prPriceLabel.Text = "PRICE";
            // 
            // prPriceTextBox
            // 
            this.prPriceTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prPriceTextBox.Location = new Point(468, 146);
            this.prPriceTextBox.Name = "prPriceTextBox";
            this.prPriceTextBox.Size = new Size(220, 26);
            this.prPriceTextBox.TabIndex = 8;
            // 
            // prQuantityLabel
            // 
            this.prQuantityLabel.AutoSize = true;
            this.prQuantityLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prQuantityLabel.ForeColor = Color.Black;
            this.prQuantityLabel.Location = new Point(227, 188);
            this.prQuantityLabel.Name = "prQuantityLabel";
            this.prQuantityLabel.TabIndex = 9;
            this.prQuantityLabel.Text = "QTY";
            // 
            // prQuantityTextBox
            // 
            this.prQuantityTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prQuantityTextBox.Location = new Point(230, 210);
            this.prQuantityTextBox.Name = "prQuantityTextBox";
            this.prQuantityTextBox.Size = new Size(220, 26);
            this.prQuantityTextBox.TabIndex = 10;
            // 
            // prDescriptionLabel
            // 
            this.prDescriptionLabel.AutoSize = true;
            this.prDescriptionLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prDescriptionLabel.ForeColor = Color.Black;
            this.prDescriptionLabel.Location = new Point(227, 252);
            this.prDescriptionLabel.Name = "prDescriptionLabel";
            this.prDescriptionLabel.TabIndex = 11;
            this.prDescriptionLabel.Text = "Description";
            // 
            // prDescriptionTextBox
            // 
            this.prDescriptionTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.prDescriptionTextBox.Location = new Point(230, 274);
            this.prDescriptionTextBox.Name = "prDescriptionTextBox";
            this.prDescriptionTextBox.Size = new Size(455, 26);
            this.prDescriptionTextBox.TabIndex = 12;
            // 
            // prPicBox
            // 
            this.prPicBox.BackColor = Color.White;
            this.prPicBox.Location = new Point(704, 82);
            this.prPicBox.Name = "prPicBox";
            this.prPicBox.Size = new Size(180, 154);
            this.prPicBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.prPicBox.TabIndex = 13;
            this.prPicBox.TabStop = false;
            // 
            // browseBtn
            // 
            this.browseBtn.FlatStyle = FlatStyle.Flat;
            this.browseBtn.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.browseBtn.Location = new Point(704, 240);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new Size(180, 30);
            this.browseBtn.TabIndex = 14;
            this.browseBtn.Text = "BROWSE PICTURE";
            this.browseBtn.Click += new EventHandler(this.browseBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.saveBtn.Cursor = Cursors.Hand;
            this.saveBtn.FlatAppearance.BorderSize = 0;
            this.saveBtn.FlatStyle = FlatStyle.Flat;
            this.saveBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.saveBtn.ForeColor = Color.White;
            this.saveBtn.Location = new Point(230, 330);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new Size(220, 40);
            this.saveBtn.TabIndex = 15;
            this.saveBtn.Text = "SAVE";
            this.saveBtn.UseVisualStyleBackColor = false;
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = Color.Transparent;
            this.closeBtn.FlatAppearance.BorderSize = 2;
            this.closeBtn.FlatStyle = FlatStyle.Flat;
            this.closeBtn.ForeColor = Color.Black;
            this.closeBtn.Location = new Point(867, 3);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(30, 25);
            this.closeBtn.TabIndex = 16;
            this.closeBtn.Text = "X";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // addProductForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(900, 400);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.prPicBox);
            this.Controls.Add(this.prCodeTextBox);
            this.Controls.Add(this.prCodeLabel);
            this.Controls.Add(this.prNameTextBox);
            this.Controls.Add(this.prNameLabel);
            this.Controls.Add(this.prCategoryTextBox);
            this.Controls.Add(this.prCategoryLabel);
            this.Controls.Add(this.prPriceTextBox);
            this.Controls.Add(this.prPriceLabel);
            this.Controls.Add(this.prQuantityTextBox);
            this.Controls.Add(this.prQuantityLabel);
            this.Controls.Add(this.prDescriptionTextBox);
            this.Controls.Add(this.prDescriptionLabel);
            this.Controls.Add(this.addProductLabel);
            this.Controls.Add(this.MenuPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "addProductForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MenuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prPicBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
