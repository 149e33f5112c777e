/*
 * The home screen hands off to the inventory, add-product, stores or login screen. Each menu
 * handler shows a new instance of the target screen and then closes this one, so only the new
 * screen stays open. The X button closes this screen without opening another; if no other window
 * is open, the idle check in Main then ends the program.
 */
namespace Item_List_managemnt
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless home screen shown after login. Its side menu opens the other screens.
    /// </summary>
    public class itemEntryForm : Form
    {
        private Panel MenuPanel;
        private Button inventoryBtn;
        private Button addProductButton;
        private Button storesBtn;
        private Button logoutBtn;
        private Label homeLabel;
        private Button closeBtn;

        public itemEntryForm()
        {
            InitializeComponent();
        }

        private void inventoryBtn_Click(object sender, EventArgs e)
        {
            new productDisplayForm().Show();
            this.Close();
        }

        private void addProductButton_Click(object sender, EventArgs e)
        {
            new addProductForm().Show();
            this.Close();
        }

        private void storesBtn_Click(object sender, EventArgs e)
        {
            new storesForm().Show();
            this.Close();
        }

        private void logoutBtn_Click(object sender, EventArgs e)
        {
            // Logging out builds a fresh login screen, so its username and password fields start
            // empty.
            new LoginForm().Show();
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
            this.addProductButton = new Button();
            this.storesBtn = new Button();
            this.logoutBtn = new Button();
            this.homeLabel = new Label();
            this.closeBtn = new Button();
            this.MenuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.MenuPanel.Controls.Add(this.inventoryBtn);
            this.MenuPanel.Controls.Add(this.addProductButton);
            this.MenuPanel.Controls.Add(this.storesBtn);
            this.MenuPanel.Controls.Add(this.logoutBtn);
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
            // addProductButton
            // 
            this.addProductButton.BackColor = Color.Transparent;
            this.addProductButton.Cursor = Cursors.Hand;
            this.addProductButton.FlatAppearance.BorderSize = 0;
            this.addProductButton.FlatStyle = FlatStyle.Flat;
            this.addProductButton.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.addProductButton.ForeColor = Color.White;
            this.addProductButton.Location = new Point(0, 148);
            this.addProductButton.Name = "addProductButton";
            this.addProductButton.Size = new Size(180, 50);
            this.addProductButton.TabIndex = 2;
            this.addProductButton.Text = "Add Product";
            this.addProductButton.UseVisualStyleBackColor = false;
            this.addProductButton.Click += new EventHandler(this.addProductButton_Click);
            // 
            // storesBtn
            // 
            this.storesBtn.BackColor = Color.Transparent;
            this.storesBtn.Cursor = Cursors.Hand;
            this.storesBtn.FlatAppearance.BorderSize = 0;
            this.storesBtn.FlatStyle = FlatStyle.Flat;
            this.storesBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.storesBtn.ForeColor = Color.White;
            this.storesBtn.Location = new Point(0, 203);
            this.storesBtn.Name = "storesBtn";
            this.storesBtn.Size = new Size(180, 50);
            this.storesBtn.TabIndex = 3;
            this.storesBtn.Text = "STORES";
            this.storesBtn.UseVisualStyleBackColor = false;
            this.storesBtn.Click += new EventHandler(this.storesBtn_Click);
            // 
            // logoutBtn
            // 
            this.logoutBtn.BackColor = Color.Transparent;
            this.logoutBtn.Cursor = Cursors.Hand;
            this.logoutBtn.FlatAppearance.BorderSize = 0;
            this.logoutBtn.FlatStyle = FlatStyle.Flat;
            this.logoutBtn.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.logoutBtn.ForeColor = Color.White;
            this.logoutBtn.Location = new Point(0, 313);
            this.logoutBtn.Name = "logoutBtn";
            this.logoutBtn.Size = new Size(180, 50);
            this.logoutBtn.TabIndex = 4;
            this.logoutBtn.Text = "LOG OUT";
            this.logoutBtn.UseVisualStyleBackColor = false;
            this.logoutBtn.Click += new EventHandler(this.logoutBtn_Click);
            // 
            // homeLabel
            // 
            this.homeLabel.AutoSize = true;
            this.homeLabel.Font = new Font("Nirmala UI", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.homeLabel.ForeColor = Color.Black;
            this.homeLabel.Location = new Point(228, 31);
            this.homeLabel.Name = "homeLabel";
            this.homeLabel.Size = new Size(78, 30);
            this.homeLabel.TabIndex = 5;
            this.homeLabel.Text = "HOME";
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = Color.Transparent;
            this.closeBtn.FlatAppearance.BorderSize = 2;
            this.closeBtn.FlatStyle = FlatStyle.Flat;
            this.closeBtn.ForeColor = Color.Black;
            this.closeBtn.Location = new Point(567, 3);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(30, 25);
            this.closeBtn.TabIndex = 6;
            this.closeBtn.Text = "X";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // itemEntryForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.homeLabel);
            this.Controls.Add(this.MenuPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "itemEntryForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MenuPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
