namespace Item_List_managemnt
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Shows the login screen. Each screen opens the next one and closes itself, so the loop
        /// runs with no main form and ends once the last window is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new LoginForm().Show();
            Application.Idle += (sender, e) =>
            {
                if (Application.OpenForms.Count == 0)
                {
                    Application.Exit();
                }
            };
            Application.Run();
        }
    }
}
