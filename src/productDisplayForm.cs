/*
 * A borderless inventory screen that reads products from an Access table into a code drop-down and
 * a grid. Choosing a code fills the read-only detail boxes, and clicking a grid row shows that
 * product's stored picture. It can delete a product by code and print a snapshot of the grid. The
 * three OleDb fields are shared by every handler: each handler opens the one connection, builds a
 * new command, and closes the connection again before the next handler can run.
 */
namespace Item_List_managemnt
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class productDisplayForm : Form
    {
        /// <summary>
        /// These two values are passed together to SendMessage in the panel's MouseDown handler to
        /// start a window drag.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// The one connection shared by all handlers; each handler must close it, because opening
        /// an already open connection throws.
        /// </summary>
        OleDbConnection viewCon = new OleDbConnection();
        OleDbCommand viewCmd = new OleDbCommand();
        OleDbDataAdapter viewDa = new OleDbDataAdapter();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        private System.ComponentModel.IContainer components = null;
        private Label itemCodeLabel;
        private DataGridView inventoryGridView;
        private Label inventoryLabel;
        private Label inventorySumLabel;
        private Button homeBtn;
        private Button logoutBtn;
        private ComboBox comboBox1;
        private Label itemNameLabel;
        private TextBox itNameTextBox;
        private TextBox itPriceTextBox;
        private Label itPriceLabel;
        private TextBox itCategoryTextBox;
        private Label itCategoryLabel;
        private TextBox itQtyTextBox;
        private Label itQtyLabel;
        private TextBox itDecripeTextBox;
        private Button addProductButton;
        private Button deleteProductBtn;
        private ToolTip delete_toolTip;
        private Button settingBtn;
        private Button storesBtn;
        private Button closeBtn;
        private PrintDocument printpProductDocument;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem lOGINFOToolStripMenuItem;
        private ToolStripMenuItem aBOUTToolStripMenuItem;
        private MenuStrip menuStrip1;
        private Button printProductBtn;
        private Panel productDisplayPanel_BG;
        private PictureBox itPicBox;
        private Label itDescripeLable;
        private Panel MenuPanel;

        public productDisplayForm()
        {
            InitializeComponent();
            // The .mdb file in the program's folder, relative to the working directory; the ACE 12.0
            // OLE DB provider must be installed for Open to succeed.
            viewCon.ConnectionString = @"Provider = Microsoft.ACE.OLEDB.12.0; Data Source = Data Base\addNewProduct.mdb"; 
        }

        /// <summary>
        /// Runs two separate queries, so a failure in the first still lets the grid load. Delete
        /// calls this method again to refresh the screen.
        /// </summary>
        private void productDisplayForm_Load(object sender, EventArgs e)
        {
            try
            {
                viewCon.Open();
                viewCmd = new OleDbCommand();
                viewCmd.Connection = viewCon;
                // Only the code column is read, and each value becomes one drop-down entry in
                // table order. Entries are appended, so callers must clear the list before
                // reloading.
                string sql = "Select prCode from tbl_addProduct ";
                viewCmd.CommandText = sql;
                OleDbDataReader read = viewCmd.ExecuteReader();
                while(read.Read())
                {
                    comboBox1.Items.Add(read[0].ToString());
                }
                viewCon.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR " + ex);
            }

            try
            {
                viewCon.Open();
                viewCmd = new OleDbCommand();
                viewCmd.Connection = viewCon;
                string sql = "Select * from tbl_addProduct ";
                viewCmd.CommandText = sql;
                // The adapter wraps the command, and Fill turns every row into a DataTable row.
                // The grid's columns therefore follow the table's column order, which the picture
                // lookup by index depends on.
                viewDa = new OleDbDataAdapter(viewCmd);
                DataTable dt = new DataTable();
                viewDa.Fill(dt);
                inventoryGridView.DataSource = dt;
                viewCon.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR " + ex);
            }
        }
        private void homeBtn_Click(object sender, EventArgs e)
        {
            new itemEntryForm().Show();
            this.Close();
        }
        private void logoutBtn_Click(object sender, EventArgs e)
        {
            new LoginForm().Show();
            this.Close();
        }
        /// <summary>
        /// Fires only when an entry is picked from the list, not when a code is typed.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                viewCon.Open();
                viewCmd = new OleDbCommand();
                viewCmd.Connection = viewCon;
                string sql = "Select * from tbl_addProduct where prCode = ? ";
                viewCmd.CommandText = sql;
                // OleDb matches parameters by position with each "?", so the name given here is
                // never used for matching.
                viewCmd.Parameters.AddWithValue("@prCode", comboBox1.Text);
                OleDbDataReader read = viewCmd.ExecuteReader();
                // If several rows share the code, the last one read wins. If none match, the boxes
                // keep whatever they showed before.
                while (read.Read())
                {
                    itQtyTextBox.Text = read["prQuantity"].ToString();
                    itPriceTextBox.Text = read["prPrice"].ToString();
                    itNameTextBox.Text = read["prName"].ToString();
                    itCategoryTextBox.Text = read["prCategory"].ToString();
                    itDecripeTextBox.Text = read["prDescription"].ToString();
                }
                viewCon.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR " + ex);
            }
        }

        private void addProductButton_Click(object sender, EventArgs e)
        {
            new addProductForm().Show();
            this.Close();
        }

        private void deleteProductBtn_Click(object sender, EventArgs e)
        {
            try
            {
                viewCon.Open();
                viewCmd = new OleDbCommand();
                viewCmd.Connection = viewCon;
                string sql = "Delete from tbl_addProduct where prCode = ? ";
                viewCmd.CommandText = sql;
                // The delete uses whatever text the combo box holds, including typed text or its
                // initial prompt. A code that matches no row deletes nothing and says so.
                viewCmd.Parameters.AddWithValue("@prCode", this.comboBox1.Text);
                // ExecuteNonQuery returns the number of rows removed, so any count above zero
                // counts as a success.
                MessageBox.Show(viewCmd.ExecuteNonQuery() > 0 ? "Product data deleted" : "No product has this code");
                viewCon.Close();
                // The list is cleared before the reload because the load step only appends codes.
                // Without this, every code would appear twice. The reload also rebinds the grid to
                // a fresh table.
                comboBox1.Items.Clear();
                productDisplayForm_Load(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ERROR " + ex);
            }
        }

        private void deleteProductBtn_MouseHover(object sender, EventArgs e)
        {
            delete_toolTip.Show("Delete selected code product", deleteProductBtn);
        }

        private void storesBtn_Click(object sender, EventArgs e)
        {
            new storesForm().Show();
            this.Close();
        }
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void lOGINFOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Username = id | Password = 1591");
        }

        private void aBOUTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Inventory Management App\nDeveloped by Seldatro");
        }

        /// <summary>
        /// Draws only the grid control's current on-screen area, including any scroll position, at
        /// the page's top-left corner. Rows that are scrolled out of view are not printed.
        /// HasMorePages is never set, so output is always a single page.
        /// </summary>
        private void printpProductDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap productList;
            productList = new Bitmap(this.inventoryGridView.Width, this.inventoryGridView.Height);
            inventoryGridView.DrawToBitmap(productList, new Rectangle(0, 0, this.inventoryGridView.Width, this.inventoryGridView.Height));
            e.Graphics.DrawImage(productList, 0, 0);
            productList.Dispose();
        }

        /// <summary>
        /// The dialog only lets the user choose a printer. Printing runs the PrintPage handler
        /// above.
        /// </summary>
        private void printProductBtn_Click(object sender, EventArgs e)
        {
            PrintDialog pPd = new PrintDialog();
            pPd.Document = printpProductDocument;
            if (pPd.ShowDialog() == DialogResult.OK)
            {
                printpProductDocument.Print();
            }
        }

        private void productDisplayPanel_BG_MouseDown(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                productDisplayForm.ReleaseCapture();
                // ReleaseCapture comes first so the panel gives up the mouse. Windows then treats
                // the press as a click on a title bar, so the borderless window follows the drag.
                productDisplayForm.SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Reads the eighth column of the first selected row as raw image bytes. With the grid's
        /// default selection mode, clicking a plain cell does not select a row. An empty selection,
        /// a null value, or bytes that are not an image all throw and end in the message box.
        /// </summary>
        private void inventoryGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Image.FromStream needs its stream to stay open for the life of the image, so the
                // stream is not disposed here.
                MemoryStream ms = new MemoryStream((byte[])(inventoryGridView.SelectedRows[0].Cells[7].Value));
                itPicBox.Image = Image.FromStream(ms);
            }
            catch
            {
                MessageBox.Show("Select Arrow");
                viewCon.Close();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and attaches every event handler used above. The form has no border,
        /// which is why the background panel's drag code is needed. The drop-down starts with the
        /// text "    Select code", and that text is what a delete would send if no code had been
        /// chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(productDisplayForm));
            this.inventorySumLabel = new Label();
            this.itemCodeLabel = new Label();
            this.inventoryGridView = new DataGridView();
            this.inventoryLabel = new Label();
            this.homeBtn = new Button();
            this.logoutBtn = new Button();
            this.comboBox1 = new ComboBox();
            this.itemNameLabel = new Label();
            this.itNameTextBox = new TextBox();
            this.itPriceTextBox = new TextBox();
            this.itPriceLabel = new Label();
            this.itCategoryTextBox = new TextBox();
            this.itCategoryLabel = new Label();
            this.itQtyTextBox = new TextBox();
            this.itQtyLabel = new Label();
            this.itDecripeTextBox = new TextBox();
            this.addProductButton = new Button();
            this.deleteProductBtn = new Button();
            this.delete_toolTip = new ToolTip(this.components);
            this.settingBtn = new Button();
            this.storesBtn = new Button();
            this.closeBtn = new Button();
            this.printpProductDocument = new PrintDocument();
            this.menuToolStripMenuItem = new ToolStripMenuItem();
            this.lOGINFOToolStripMenuItem = new ToolStripMenuItem();
            this.aBOUTToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1 = new MenuStrip();
            this.printProductBtn = new Button();
            this.productDisplayPanel_BG = new Panel();
            this.MenuPanel = new Panel();
            this.itPicBox = new PictureBox();
            this.itDescripeLable = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGridView)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.productDisplayPanel_BG.SuspendLayout();
            this.MenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itPicBox)).BeginInit();
            this.SuspendLayout();
            // 
            // inventorySumLabel
            // 
            this.inventorySumLabel.AutoSize = true;
            this.inventorySumLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.inventorySumLabel.ForeColor = Color.Black;
            this.inventorySumLabel.Location = new Point(227, 340);
            this.inventorySumLabel.Margin = new Padding(2, 0, 2, 0);
            this.inventorySumLabel.Name = "inventorySumLabel";
            this.inventorySumLabel.Size = new Size(163, 19);
            this.inventorySumLabel.TabIndex = 5;
            this.inventorySumLabel.Text = "INVENTORY SUMMARY";
            // 
            // itemCodeLabel
            // 
            this.itemCodeLabel.AutoSize = true;
            this.itemCodeLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itemCodeLabel.ForeColor = Color.Black;
            this.itemCodeLabel.Location = new Point(464, 74);
            this.itemCodeLabel.Margin = new Padding(2, 0, 2, 0);
            this.itemCodeLabel.Name = "itemCodeLabel";
            this.itemCodeLabel.Size = new Size(82, 19);
            this.itemCodeLabel.TabIndex = 2;
            this.itemCodeLabel.Text = "ITEM CODE";
            // 
            // inventoryGridView
            // 
            this.inventoryGridView.BackgroundColor = Color.WhiteSmoke;
            this.inventoryGridView.BorderStyle = BorderStyle.None;
            this.inventoryGridView.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.inventoryGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inventoryGridView.Cursor = Cursors.Hand;
            this.inventoryGridView.Location = new Point(232, 361);
            this.inventoryGridView.Margin = new Padding(2, 2, 2, 2);
            this.inventoryGridView.Name = "inventoryGridView";
            this.inventoryGridView.RowHeadersWidth = 51;
            this.inventoryGridView.RowTemplate.Height = 24;
            this.inventoryGridView.Size = new Size(740, 250);
            this.inventoryGridView.TabIndex = 0;
            this.inventoryGridView.CellClick += new DataGridViewCellEventHandler(this.inventoryGridView_CellClick);
            // 
            // inventoryLabel
            // 
            this.inventoryLabel.AutoSize = true;
            this.inventoryLabel.BackColor = Color.Transparent;
            this.inventoryLabel.Font = new Font("Nirmala UI", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.inventoryLabel.ForeColor = Color.Black;
            this.inventoryLabel.Location = new Point(228, 31);
            this.inventoryLabel.Margin = new Padding(2, 0, 2, 0);
            this.inventoryLabel.Name = "inventoryLabel";
            this.inventoryLabel.Size = new Size(137, 30);
            this.inventoryLabel.TabIndex = 4;
            this.inventoryLabel.Text = "INVENTORY";
            // 
            // homeBtn
            // 
            this.homeBtn.BackColor = Color.Transparent;
            this.homeBtn.Cursor = Cursors.Hand;
            this.homeBtn.FlatAppearance.BorderSize = 0;
            this.homeBtn.FlatStyle = FlatStyle.Flat;
            this.homeBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.homeBtn.ForeColor = Color.White;
            this.homeBtn.Image = ((Image)(resources.GetObject("homeBtn.Image")));
            this.homeBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.homeBtn.Location = new Point(-1, 94);
            this.homeBtn.Margin = new Padding(2, 2, 2, 2);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Padding = new Padding(6, 6, 6, 6);
            this.homeBtn.Size = new Size(180, 50);
            this.homeBtn.TabIndex = 2;
            this.homeBtn.Text = "HOME";
            this.homeBtn.UseVisualStyleBackColor = false;
            this.homeBtn.Click += new EventHandler(this.homeBtn_Click);
            // 
            // logoutBtn
            // 
            this.logoutBtn.BackColor = Color.Transparent;
            this.logoutBtn.Cursor = Cursors.Hand;
            this.logoutBtn.FlatAppearance.BorderSize = 0;
            this.logoutBtn.FlatStyle = FlatStyle.Flat;
            this.logoutBtn.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.logoutBtn.ForeColor = Color.White;
            this.logoutBtn.Image = ((Image)(resources.GetObject("logoutBtn.Image")));
            this.logoutBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.logoutBtn.Location = new Point(0, 313);
            this.logoutBtn.Margin = new Padding(2, 2, 2, 2);
            this.logoutBtn.Name = "logoutBtn";
            this.logoutBtn.Padding = new Padding(4, 4, 4, 4);
            this.logoutBtn.Size = new Size(180, 50);
            this.logoutBtn.TabIndex = 1;
            this.logoutBtn.Text = "LOG OUT";
            this.logoutBtn.UseVisualStyleBackColor = false;
            this.logoutBtn.Click += new EventHandler(this.logoutBtn_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Cursor = Cursors.Hand;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.Font = new Font("Nirmala UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(468, 97);
            this.comboBox1.Margin = new Padding(2, 2, 2, 2);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(160, 29);
            this.comboBox1.TabIndex = 4;
            this.comboBox1.Text = "    Select code";
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // itemNameLabel
            // 
            this.itemNameLabel.AutoSize = true;
            this.itemNameLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itemNameLabel.ForeColor = Color.Black;
            this.itemNameLabel.Location = new Point(227, 140);
            this.itemNameLabel.Margin = new Padding(2, 0, 2, 0);
            this.itemNameLabel.Name = "itemNameLabel";
            this.itemNameLabel.Size = new Size(50, 19);
            this.itemNameLabel.TabIndex = 2;
            this.itemNameLabel.Text = "NAME";
            // 
            // itNameTextBox
            // 
            this.itNameTextBox.BackColor = Color.White;
            this.itNameTextBox.BorderStyle = BorderStyle.None;
            this.itNameTextBox.Enabled = false;
            this.itNameTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itNameTextBox.ForeColor = Color.Black;
            this.itNameTextBox.Location = new Point(230, 161);
            this.itNameTextBox.Margin = new Padding(2, 2, 2, 2);
            this.itNameTextBox.Name = "itNameTextBox";
            this.itNameTextBox.ReadOnly = true;
            this.itNameTextBox.Size = new Size(220, 26);
            this.itNameTextBox.TabIndex = 3;
            this.itNameTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // itPriceTextBox
            // 
            this.itPriceTextBox.BackColor = Color.White;
            this.itPriceTextBox.BorderStyle = BorderStyle.None;
            this.itPriceTextBox.Enabled = false;
            this.itPriceTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itPriceTextBox.ForeColor = Color.Black;
            this.itPriceTextBox.Location = new Point(230, 225);
            this.itPriceTextBox.Margin = new Padding(2, 2, 2, 2);
            this.itPriceTextBox.Name = "itPriceTextBox";
            this.itPriceTextBox.ReadOnly = true;
            this.itPriceTextBox.Size = new Size(220, 26);
            this.itPriceTextBox.TabIndex = 3;
            this.itPriceTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // itPriceLabel
            // 
            this.itPriceLabel.AutoSize = true;
            this.itPriceLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itPriceLabel.ForeColor = Color.Black;
            this.itPriceLabel.Location = new Point(227, 204);
            this.itPriceLabel.Margin = new Padding(2, 0, 2, 0);
            this.itPriceLabel.Name = "itPriceLabel";
            this.itPriceLabel.Size = new Size(47, 19);
            this.itPriceLabel.TabIndex = 2;
            this.itPriceLabel.Text = "PRICE";
            // 
            // itCategoryTextBox
            // 
            this.itCategoryTextBox.BackColor = Color.White;
            this.itCategoryTextBox.BorderStyle = BorderStyle.None;
            this.itCategoryTextBox.Enabled = false;
            this.itCategoryTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itCategoryTextBox.ForeColor = Color.Black;
            this.itCategoryTextBox.Location = new Point(465, 161);
            this.itCategoryTextBox.Margin = new Padding(2, 2, 2, 2);
            this.itCategoryTextBox.Name = "itCategoryTextBox";
            this.itCategoryTextBox.ReadOnly = true;
            this.itCategoryTextBox.Size = new Size(220, 26);
            this.itCategoryTextBox.TabIndex = 3;
            this.itCategoryTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // itCategoryLabel
            // 
            this.itCategoryLabel.AutoSize = true;
            this.itCategoryLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itCategoryLabel.ForeColor = Color.Black;
            this.itCategoryLabel.Location = new Point(462, 140);
            this.itCategoryLabel.Margin = new Padding(2, 0, 2, 0);
            this.itCategoryLabel.Name = "itCategoryLabel";
            this.itCategoryLabel.Size = new Size(81, 19);
            this.itCategoryLabel.TabIndex = 2;
            this.itCategoryLabel.Text = "CATEGORY";
            // 
            // itQtyTextBox
            // 
            this.itQtyTextBox.BackColor = Color.White;
            this.itQtyTextBox.BorderStyle = BorderStyle.None;
            this.itQtyTextBox.Enabled = false;
            this.itQtyTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itQtyTextBox.ForeColor = Color.Black;
            this.itQtyTextBox.Location = new Point(465, 225);
            this.itQtyTextBox.Margin = new Padding(2, 2, 2, 2);
            this.itQtyTextBox.Name = "itQtyTextBox";
            this.itQtyTextBox.ReadOnly = true;
            this.itQtyTextBox.Size = new Size(220, 26);
            this.itQtyTextBox.TabIndex = 3;
            this.itQtyTextBox.TextAlign = HorizontalAlignment.Center;
            // 
            // itQtyLabel
            // 
            this.itQtyLabel.AutoSize = true;
            this.itQtyLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itQtyLabel.ForeColor = Color.Black;
            this.itQtyLabel.Location = new Point(462, 204);
            this.itQtyLabel.Margin = new Padding(2, 0, 2, 0);
            this.itQtyLabel.Name = "itQtyLabel";
            this.itQtyLabel.Size = new Size(36, 19);
            this.itQtyLabel.TabIndex = 2;
            this.itQtyLabel.Text = "QTY";
            // 
            // itDecripeTextBox
            // 
            this.itDecripeTextBox.BackColor = Color.White;
            this.itDecripeTextBox.BorderStyle = BorderStyle.None;
            this.itDecripeTextBox.Enabled = false;
            this.itDecripeTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itDecripeTextBox.ForeColor = Color.Black;
            this.itDecripeTextBox.Location = new Point(230, 284);
            this.itDecripeTextBox.Margin = new Padding(2, 2, 2, 2);
            this.itDecripeTextBox.Multiline = true;
            this.itDecripeTextBox.Name = "itDecripeTextBox";
            this.itDecripeTextBox.ReadOnly = true;
            this.itDecripeTextBox.Size = new Size(455, 45);
            this.itDecripeTextBox.TabIndex = 3;
            // 
            // addProductButton
            // 
            this.addProductButton.BackColor = Color.Transparent;
            this.addProductButton.BackgroundImageLayout = ImageLayout.None;
            this.addProductButton.Cursor = Cursors.Hand;
            this.addProductButton.FlatAppearance.BorderSize = 0;
            this.addProductButton.FlatStyle = FlatStyle.Flat;
            this.addProductButton.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.addProductButton.ForeColor = Color.White;
            this.addProductButton.Image = ((Image)(resources.GetObject("addProductButton.Image")));
            this.addProductButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.addProductButton.Location = new Point(0, 148);
            this.addProductButton.Margin = new Padding(2, 2, 2, 2);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Padding = new Padding(3, 3, 3, 3);
            this.addProductButton.Size = new Size(180, 50);
            this.addProductButton.TabIndex = 6;
            this.addProductButton.Text = "    Add Product";
            this.addProductButton.UseVisualStyleBackColor = false;
            this.addProductButton.Click += new EventHandler(this.addProductButton_Click);
            // 
            // deleteProductBtn
            // 
            this.deleteProductBtn.BackColor = Color.Transparent;
            this.deleteProductBtn.FlatStyle = FlatStyle.Flat;
            this.deleteProductBtn.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.deleteProductBtn.ForeColor = Color.Black;
            this.deleteProductBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.deleteProductBtn.Location = new Point(630, 96);
            this.deleteProductBtn.Margin = new Padding(2, 2, 2, 2);
            this.deleteProductBtn.Name = "deleteProductBtn";
            this.deleteProductBtn.Size = new Size(55, 30);
            this.deleteProductBtn.TabIndex = 7;
            this.deleteProductBtn.Text = "- Del";
            this.deleteProductBtn.TextAlign = ContentAlignment.MiddleLeft;
            this.deleteProductBtn.UseVisualStyleBackColor = false;
            this.deleteProductBtn.Click += new EventHandler(this.deleteProductBtn_Click);
            this.deleteProductBtn.MouseHover += new EventHandler(this.deleteProductBtn_MouseHover);
            // 
            // delete_toolTip
            // 
            this.delete_toolTip.AutomaticDelay = 0;
            // AutomaticDelay = 0 also sets AutoPopDelay to 0, which Mono's ToolTip timer refuses
            // with an exception once the tip pops up.
            this.delete_toolTip.AutoPopDelay = 5000;
            this.delete_toolTip.ShowAlways = true;
            this.delete_toolTip.UseFading = false;
            // 
            // settingBtn
            // 
            this.settingBtn.BackColor = Color.Transparent;
            this.settingBtn.Cursor = Cursors.Hand;
            this.settingBtn.FlatAppearance.BorderSize = 0;
            this.settingBtn.FlatStyle = FlatStyle.Flat;
            this.settingBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.settingBtn.ForeColor = Color.White;
            this.settingBtn.Image = ((Image)(resources.GetObject("settingBtn.Image")));
            this.settingBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.settingBtn.Location = new Point(0, 258);
            this.settingBtn.Name = "settingBtn";
            this.settingBtn.Padding = new Padding(4, 4, 4, 4);
            this.settingBtn.Size = new Size(180, 50);
            this.settingBtn.TabIndex = 10;
            this.settingBtn.Text = "SETTINGS";
            this.settingBtn.UseVisualStyleBackColor = false;
            // 
            // storesBtn
            // 
            this.storesBtn.BackColor = Color.Transparent;
            this.storesBtn.Cursor = Cursors.Hand;
            this.storesBtn.FlatAppearance.BorderSize = 0;
            this.storesBtn.FlatStyle = FlatStyle.Flat;
            this.storesBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.storesBtn.ForeColor = Color.White;
            this.storesBtn.Image = ((Image)(resources.GetObject("storesBtn.Image")));
            this.storesBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.storesBtn.Location = new Point(0, 203);
            this.storesBtn.Name = "storesBtn";
            this.storesBtn.Padding = new Padding(5, 5, 5, 5);
            this.storesBtn.Size = new Size(180, 50);
            this.storesBtn.TabIndex = 11;
            this.storesBtn.Text = "STORES";
            this.storesBtn.UseVisualStyleBackColor = false;
            this.storesBtn.Click += new EventHandler(this.storesBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = Color.Transparent;
            this.closeBtn.FlatAppearance.BorderSize = 2;
            this.closeBtn.FlatStyle = FlatStyle.Flat;
            this.closeBtn.ForeColor = Color.Black;
            this.closeBtn.Image = ((Image)(resources.GetObject("closeBtn.Image")));
            this.closeBtn.Location = new Point(967, 3);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(30, 25);
            this.closeBtn.TabIndex = 13;
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // printpProductDocument
            // 
            this.printpProductDocument.PrintPage += new PrintPageEventHandler(this.printpProductDocument_PrintPage);
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.lOGINFOToolStripMenuItem,
            this.aBOUTToolStripMenuItem});
            this.menuToolStripMenuItem.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuToolStripMenuItem.ForeColor = SystemColors.ControlLightLight;
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new Size(53, 21);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // lOGINFOToolStripMenuItem
            // 
            this.lOGINFOToolStripMenuItem.Name = "lOGINFOToolStripMenuItem";
            this.lOGINFOToolStripMenuItem.Size = new Size(180, 22);
            this.lOGINFOToolStripMenuItem.Text = "LOG INFO";
            this.lOGINFOToolStripMenuItem.Click += new EventHandler(this.lOGINFOToolStripMenuItem_Click);
            // 
            // aBOUTToolStripMenuItem
            // 
            this.aBOUTToolStripMenuItem.Name = "aBOUTToolStripMenuItem";
            this.aBOUTToolStripMenuItem.Size = new Size(180, 22);
            this.aBOUTToolStripMenuItem.Text = "ABOUT";
            this.aBOUTToolStripMenuItem.Click += new EventHandler(this.aBOUTToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.Transparent;
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Font = new Font("Nirmala UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new Size(20, 20);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new Padding(2, 2, 0, 2);
            this.menuStrip1.Size = new Size(57, 25);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // printProductBtn
            // 
            this.printProductBtn.FlatStyle = FlatStyle.Flat;
            this.printProductBtn.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.printProductBtn.Image = ((Image)(resources.GetObject("printProductBtn.Image")));
            this.printProductBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.printProductBtn.Location = new Point(807, 615);
            this.printProductBtn.Margin = new Padding(2, 2, 2, 2);
            this.printProductBtn.Name = "printProductBtn";
            this.printProductBtn.Size = new Size(165, 26);
            this.printProductBtn.TabIndex = 15;
            this.printProductBtn.Text = "PRINT PRODUCT LIST";
            this.printProductBtn.TextAlign = ContentAlignment.MiddleRight;
            this.printProductBtn.UseVisualStyleBackColor = true;
            this.printProductBtn.Click += new EventHandler(this.printProductBtn_Click);
            // 
            // productDisplayPanel_BG
            // 
            this.productDisplayPanel_BG.BackColor = Color.Transparent;
            this.productDisplayPanel_BG.BackgroundImageLayout = ImageLayout.Stretch;
            this.productDisplayPanel_BG.Controls.Add(this.printProductBtn);
            this.productDisplayPanel_BG.Controls.Add(this.itPicBox);
            this.productDisplayPanel_BG.Controls.Add(this.closeBtn);
            this.productDisplayPanel_BG.Controls.Add(this.inventorySumLabel);
            this.productDisplayPanel_BG.Controls.Add(this.itDecripeTextBox);
            this.productDisplayPanel_BG.Controls.Add(this.itNameTextBox);
            this.productDisplayPanel_BG.Controls.Add(this.itemNameLabel);
            this.productDisplayPanel_BG.Controls.Add(this.itQtyTextBox);
            this.productDisplayPanel_BG.Controls.Add(this.inventoryGridView);
            this.productDisplayPanel_BG.Controls.Add(this.itemCodeLabel);
            this.productDisplayPanel_BG.Controls.Add(this.deleteProductBtn);
            this.productDisplayPanel_BG.Controls.Add(this.itDescripeLable);
            this.productDisplayPanel_BG.Controls.Add(this.itQtyLabel);
            this.productDisplayPanel_BG.Controls.Add(this.inventoryLabel);
            this.productDisplayPanel_BG.Controls.Add(this.itCategoryLabel);
            this.productDisplayPanel_BG.Controls.Add(this.comboBox1);
            this.productDisplayPanel_BG.Controls.Add(this.itPriceTextBox);
            this.productDisplayPanel_BG.Controls.Add(this.itCategoryTextBox);
            this.productDisplayPanel_BG.Controls.Add(this.itPriceLabel);
            this.productDisplayPanel_BG.Controls.Add(this.MenuPanel);
            this.productDisplayPanel_BG.Dock = DockStyle.Fill;
            this.productDisplayPanel_BG.Location = new Point(0, 0);
            this.productDisplayPanel_BG.Margin = new Padding(2, 2, 2, 2);
            this.productDisplayPanel_BG.Name = "productDisplayPanel_BG";
            this.productDisplayPanel_BG.Size = new Size(1000, 650);
            this.productDisplayPanel_BG.TabIndex = 16;
            this.productDisplayPanel_BG.MouseDown += new MouseEventHandler(this.productDisplayPanel_BG_MouseDown);
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.MenuPanel.Controls.Add(this.menuStrip1);
            this.MenuPanel.Controls.Add(this.settingBtn);
            this.MenuPanel.Controls.Add(this.homeBtn);
            this.MenuPanel.Controls.Add(this.storesBtn);
            this.MenuPanel.Controls.Add(this.logoutBtn);
            this.MenuPanel.Controls.Add(this.addProductButton);
            this.MenuPanel.Dock = DockStyle.Left;
            this.MenuPanel.Location = new Point(0, 0);
            this.MenuPanel.Margin = new Padding(2, 2, 2, 2);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new Size(180, 650);
            this.MenuPanel.TabIndex = 14;
            // 
            // itPicBox
            // 
            this.itPicBox.BackColor = Color.White;
            this.itPicBox.Cursor = Cursors.Hand;
            this.itPicBox.Location = new Point(704, 94);
            this.itPicBox.Margin = new Padding(2, 2, 2, 2);
            this.itPicBox.Name = "itPicBox";
            this.itPicBox.Size = new Size(268, 239);
            this.itPicBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.itPicBox.TabIndex = 8;
            this.itPicBox.TabStop = false;
            // 
            // itDescripeLable
            // 
            this.itDescripeLable.AutoSize = true;
            this.itDescripeLable.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.itDescripeLable.ForeColor = Color.Black;
            this.itDescripeLable.Location = new Point(229, 261);
            this.itDescripeLable.Margin = new Padding(2, 0, 2, 0);
            this.itDescripeLable.Name = "itDescripeLable";
            this.itDescripeLable.Size = new Size(85, 19);
            this.itDescripeLable.TabIndex = 2;
            this.itDescripeLable.Text = "Description";
            // 
            // productDisplayForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.productDisplayPanel_BG);
            this.Cursor = Cursors.Arrow;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(2, 2, 2, 2);
            this.Name = "productDisplayForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.productDisplayForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGridView)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.productDisplayPanel_BG.ResumeLayout(false);
            this.productDisplayPanel_BG.PerformLayout();
            this.MenuPanel.ResumeLayout(false);
            this.MenuPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itPicBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
