/*
 * Builds a fixed 600 by 400 window with a left menu panel; HOME shows a new itemEntryForm and then
 * closes this one, while the X button only closes it.
 */
namespace Item_List_managemnt
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless stores screen. Its side menu leads back to the home screen.
    /// </summary>
    public class storesForm : Form
    {
        private Panel MenuPanel;
        private Button homeBtn;
        private Label storesLabel;
        private Button closeBtn;

        public storesForm()
        {
            InitializeComponent();
        }

        private void homeBtn_Click(object sender, EventArgs e)
        {
            new itemEntryForm().Show();
            this.Close();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end, so
        /// positions are worked out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.MenuPanel = new Panel();
            this.homeBtn = new Button();
            this.storesLabel = new Label();
            this.closeBtn = new Button();
            this.MenuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.MenuPanel.Controls.Add(this.homeBtn);
            this.MenuPanel.Dock = DockStyle.Left;
            this.MenuPanel.Location = new Point(0, 0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new Size(180, 400);
            this.MenuPanel.TabIndex = 0;
            // 
            // homeBtn
            // 
            this.homeBtn.BackColor = Color.Transparent;
            this.homeBtn.Cursor = Cursors.Hand;
            this.homeBtn.FlatAppearance.BorderSize = 0;
            this.homeBtn.FlatStyle = FlatStyle.Flat;
            this.homeBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.homeBtn.ForeColor = Color.White;
            this.homeBtn.Location = new Point(0, 94);
            this.homeBtn.Name = "homeBtn";
            this.homeBtn.Size = new Size(180, 50);
            this.homeBtn.TabIndex = 1;
            this.homeBtn.Text = "HOME";
            this.homeBtn.UseVisualStyleBackColor = false;
            this.homeBtn.Click += new EventHandler(this.homeBtn_Click);
            // 
            // storesLabel
            // 
            this.storesLabel.AutoSize = true;
            this.storesLabel.Font = new Font("Nirmala UI", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.storesLabel.ForeColor = Color.Black;
            this.storesLabel.Location = new Point(228, 31);
            this.storesLabel.Name = "storesLabel";
            this.storesLabel.Size = new Size(94, 30);
            this.storesLabel.TabIndex = 2;
            this.storesLabel.Text = "STORES";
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
            this.closeBtn.TabIndex = 3;
            this.closeBtn.Text = "X";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // storesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.storesLabel);
            this.Controls.Add(this.MenuPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "storesForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MenuPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
