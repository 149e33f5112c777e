/*
 * Checks the typed username and password against fixed values: on a match it opens the home screen
 * and closes itself; otherwise it shows a message and stays open for another try. Pressing Enter
 * clicks the login button, because that button is the form's AcceptButton.
 */
namespace Item_List_managemnt
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Borderless login screen, the first one the program shows. The right username and password
    /// open the home screen.
    /// </summary>
    public class LoginForm : Form
    {
        private Panel MenuPanel;
        private Label loginLabel;
        private Label usernameLabel;
        private TextBox usernameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button loginBtn;
        private Button closeBtn;

        public LoginForm()
        {
            InitializeComponent();
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            // The credentials that the inventory's Menu > LOG INFO shows.
            if (usernameTextBox.Text == "id" && passwordTextBox.Text == "1591")
            {
                // The home screen is shown before this form closes, so the number of open forms
                // never drops to zero and the idle check in Main does not exit the program.
                new itemEntryForm().Show();
                this.Close();
            }
            else
            {
                MessageBox.Show("Wrong username or password");
            }
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.MenuPanel = new Panel();
            this.loginLabel = new Label();
            this.usernameLabel = new Label();
            this.usernameTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.loginBtn = new Button();
            this.closeBtn = new Button();
            this.MenuPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuPanel
            // 
            this.MenuPanel.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.MenuPanel.Controls.Add(this.loginLabel);
            this.MenuPanel.Dock = DockStyle.Left;
            this.MenuPanel.Location = new Point(0, 0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new Size(180, 300);
            this.MenuPanel.TabIndex = 0;
            // 
            // loginLabel
            // 
            this.loginLabel.AutoSize = true;
            this.loginLabel.Font = new Font("Nirmala UI", 16.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.loginLabel.ForeColor = Color.White;
            this.loginLabel.Location = new Point(40, 31);
            this.loginLabel.Name = "loginLabel";
            this.loginLabel.Size = new Size(86, 30);
            this.loginLabel.TabIndex = 0;
            this.loginLabel.Text = "LOGIN";
            // 
            // usernameLabel
            // 
            this.usernameLabel.AutoSize = true;
            this.usernameLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usernameLabel.ForeColor = Color.Black;
            this.usernameLabel.Location = new Point(227, 60);
            this.usernameLabel.Name = "usernameLabel";
            this.usernameLabel.Size = new Size(89, 19);
            this.usernameLabel.TabIndex = 1;
            this.usernameLabel.Text = "USERNAME";
            // 
            // usernameTextBox
            // 
            this.usernameTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usernameTextBox.Location = new Point(230, 82);
            this.usernameTextBox.Name = "usernameTextBox";
            this.usernameTextBox.Size = new Size(220, 26);
            this.usernameTextBox.TabIndex = 2;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new Font("Nirmala UI", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.passwordLabel.ForeColor = Color.Black;
            this.passwordLabel.Location = new Point(227, 124);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new Size(91, 19);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = "PASSWORD";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Font = new Font("Nirmala UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.passwordTextBox.Location = new Point(230, 146);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new Size(220, 26);
            this.passwordTextBox.TabIndex = 4;
            // 
            // loginBtn
            // 
            this.loginBtn.BackColor = Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(64)))), ((int)(((byte)(84)))));
            this.loginBtn.Cursor = Cursors.Hand;
            this.loginBtn.FlatAppearance.BorderSize = 0;
            this.loginBtn.FlatStyle = FlatStyle.Flat;
            this.loginBtn.Font = new Font("Nirmala UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.loginBtn.ForeColor = Color.White;
            this.loginBtn.Location = new Point(230, 200);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new Size(220, 40);
            this.loginBtn.TabIndex = 5;
            this.loginBtn.Text = "LOGIN";
            this.loginBtn.UseVisualStyleBackColor = false;
            this.loginBtn.Click += new EventHandler(this.loginBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = Color.Transparent;
            this.closeBtn.FlatAppearance.BorderSize = 2;
            this.closeBtn.FlatStyle = FlatStyle.Flat;
            this.closeBtn.ForeColor = Color.Black;
            this.closeBtn.Location = new Point(467, 3);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new Size(30, 25);
            this.closeBtn.TabIndex = 6;
            this.closeBtn.Text = "X";
            this.closeBtn.UseVisualStyleBackColor = false;
            this.closeBtn.Click += new EventHandler(this.closeBtn_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.loginBtn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.usernameTextBox);
            this.Controls.Add(this.usernameLabel);
            this.Controls.Add(this.MenuPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "LoginForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MenuPanel.ResumeLayout(false);
            this.MenuPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
