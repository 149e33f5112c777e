/*
 * Tests the screens by reading their private fields through reflection, seeding and inspecting the
 * table over a direct SQLite connection, and calling protected On methods to stand in for mouse
 * clicks and printing. Message boxes raised during an action are caught by a timer that records
 * their text and closes them, so modal dialogs do not stall a test. Screens are created through
 * Open, which shows them and pumps pending messages before any assertion. Dispose closes every
 * form still open, so each test starts with none.
 */
namespace Item_List_managemnt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Mono.Data.Sqlite;
    using Xunit;

    /// <summary>
    /// Drives the screens as the program creates them, each test in a working directory of its own
    /// that holds a copy of the shipped database. The tests share the process-wide working
    /// directory, so they run one at a time.
    /// </summary>
    public class ScreenTests : IDisposable
    {
        /// <summary>
        /// Private and protected instance members: used both for the fields read by Get and for the
        /// protected On methods invoked directly.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Full path of this test's copy of the database; AddRow, Rows and Codes reach it through
        /// Sql.
        /// </summary>
        readonly string database;

        public ScreenTests()
        {
            // A fresh GUID-named folder keeps each test's copy apart from the others.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            database = Path.Combine(folder, "Data Base", "addNewProduct.mdb");
            Directory.CreateDirectory(Path.GetDirectoryName(database));
            // The copy comes from the test binary's base directory, so the file shipped there is
            // never changed by a test.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data Base", "addNewProduct.mdb"), database);
            // The working directory is switched last; the missing-database test shows the screens
            // open this test's copy, since deleting it makes them fail.
            Environment.CurrentDirectory = folder;
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because closing a form removes it from OpenForms
            // while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
        }

        [Fact]
        public void Inventory_lists_every_product_in_the_grid_and_every_code_in_the_combo_box()
        {
            AddRow("A1", "Pen", null);
            AddRow("B2", "Ink", null);
            Form inventory = Open(() => new productDisplayForm());

            DataGridView grid = Get<DataGridView>(inventory, "inventoryGridView");
            Assert.Equal(new[] { "A1", "B2" }, ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["prCode"]));
            // Eight columns, matching the eight values AddRow inserts per row, picture included.
            Assert.Equal(8, grid.Columns.Count);
            Assert.Equal(new object[] { "A1", "B2" }, Get<ComboBox>(inventory, "comboBox1").Items.Cast<object>());
        }

        [Fact]
        public void Choosing_a_code_shows_that_product()
        {
            AddRow("A1", "Pen", null);
            AddRow("B2", "Ink", null);
            Form inventory = Open(() => new productDisplayForm());

            // Index 1 is B2; AddRow gave it category Office, price 2.50, quantity 40 and
            // description "About Ink", which the boxes must show.
            Get<ComboBox>(inventory, "comboBox1").SelectedIndex = 1;

            string[] boxes = { "itNameTextBox", "itCategoryTextBox", "itPriceTextBox", "itQtyTextBox", "itDecripeTextBox" };
            Assert.Equal(new[] { "Ink", "Office", "2.50", "40", "About Ink" }, boxes.Select(b => Get<TextBox>(inventory, b).Text));
        }

        [Fact]
        public void Del_removes_the_chosen_product_from_the_table_and_the_grid()
        {
            AddRow("A1", "Pen", null);
            AddRow("B2", "Ink", null);
            Form inventory = Open(() => new productDisplayForm());
            Get<ComboBox>(inventory, "comboBox1").SelectedIndex = 0;

            // Index 0 chose A1, so after the single confirmation message only B2 may remain in the
            // table, the grid and the combo box.
            Assert.Equal(new[] { "Product data deleted" }, Messages(() => Get<Button>(inventory, "deleteProductBtn").PerformClick()));

            Assert.Equal(new[] { "B2" }, Codes());
            Assert.Equal("B2", ((DataTable)Get<DataGridView>(inventory, "inventoryGridView").DataSource).Rows.Cast<DataRow>().Single()["prCode"]);
            Assert.Equal(new object[] { "B2" }, Get<ComboBox>(inventory, "comboBox1").Items.Cast<object>());
        }

        [Fact]
        public void Clicking_a_selected_row_shows_its_picture_and_no_selection_asks_for_one()
        {
            AddRow("A1", "Pen", Picture(Color.Red));
            Form inventory = Open(() => new productDisplayForm());
            DataGridView grid = Get<DataGridView>(inventory, "inventoryGridView");
            // With no row selected, the cell click must answer with a message instead of loading a
            // picture.
            grid.ClearSelection();

            Assert.Equal(new[] { "Select Arrow" }, Messages(() => ClickCell(grid)));

            grid.Rows[0].Selected = true;
            // Once row 0 is selected the click shows no message and loads the stored red 4x4 PNG,
            // so pixel (1, 1) must be red.
            Assert.Empty(Messages(() => ClickCell(grid)));
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)Get<PictureBox>(inventory, "itPicBox").Image).GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void Inventory_without_its_database_reports_the_error_and_stays_empty()
        {
            // Removing the copy makes opening the connection throw FileNotFoundException; the form
            // must report it twice and leave the grid without a data source.
            File.Delete(database);
            Form inventory = null;

            // inventory is assigned inside the action so the form can still be inspected after
            // Messages returns.
            List<string> messages = Messages(() => inventory = Open(() => new productDisplayForm()));

            Assert.Equal(2, messages.Count);
            Assert.All(messages, m => Assert.StartsWith("ERROR System.IO.FileNotFoundException", m));
            Assert.Null(Get<DataGridView>(inventory, "inventoryGridView").DataSource);
        }

        [Fact]
        public void The_right_credentials_open_the_home_screen()
        {
            Form login = Open(() => new LoginForm());
            Get<TextBox>(login, "usernameTextBox").Text = "id";
            Get<TextBox>(login, "passwordTextBox").Text = "1591";

            // Correct credentials must close the login, leaving the home screen as the only open
            // form.
            Get<Button>(login, "loginBtn").PerformClick();

            Assert.IsType<itemEntryForm>(Application.OpenForms.Cast<Form>().Single());
        }

        [Fact]
        public void A_wrong_password_keeps_the_login_and_opens_nothing_else()
        {
            Form login = Open(() => new LoginForm());
            Get<TextBox>(login, "usernameTextBox").Text = "id";
            Get<TextBox>(login, "passwordTextBox").Text = "1592";

            // A wrong password gives exactly one message and the login stays the only form.
            Assert.Single(Messages(() => Get<Button>(login, "loginBtn").PerformClick()));

            Assert.Same(login, Application.OpenForms.Cast<Form>().Single());
        }

        [Fact]
        public void Side_menu_buttons_open_the_screen_they_name_and_close_their_own()
        {
            // Each case names a screen, a side-menu button on it and the screen type that button
            // must open; the clicked screen must close itself, so exactly one form remains.
            var cases = new (Func<Form> screen, string button, Type opens)[]
            {
                (() => new itemEntryForm(), "inventoryBtn", typeof(productDisplayForm)),
                (() => new itemEntryForm(), "addProductButton", typeof(addProductForm)),
                (() => new itemEntryForm(), "storesBtn", typeof(storesForm)),
                (() => new itemEntryForm(), "logoutBtn", typeof(LoginForm)),
                (() => new productDisplayForm(), "homeBtn", typeof(itemEntryForm)),
                (() => new productDisplayForm(), "addProductButton", typeof(addProductForm)),
                (() => new productDisplayForm(), "storesBtn", typeof(storesForm)),
                (() => new productDisplayForm(), "logoutBtn", typeof(LoginForm)),
                (() => new storesForm(), "homeBtn", typeof(itemEntryForm)),
                (() => new addProductForm(), "inventoryBtn", typeof(productDisplayForm)),
            };
            foreach (var c in cases)
            {
                Form screen = Open(c.screen);

                Get<Button>(screen, c.button).PerformClick();

                Form opened = Application.OpenForms.Cast<Form>().Single();
                // The failure text names the screen and button, so a failing case can be told
                // apart among the ten.
                Assert.True(c.opens == opened.GetType(), screen.Name + "." + c.button + " opened " + opened.Name);
                // Closing the opened screen leaves no forms open before the next case.
                opened.Close();
            }
        }

        [Fact]
        public void Saving_a_product_stores_it_with_its_picture_and_the_inventory_shows_it()
        {
            Form add = Open(() => new addProductForm());
            // Saving with every box empty must show one message and write no row.
            Assert.Single(Messages(() => Get<Button>(add, "saveBtn").PerformClick()));
            Assert.Empty(Codes());

            string[] boxes = { "prCodeTextBox", "prNameTextBox", "prCategoryTextBox", "prPriceTextBox", "prQuantityTextBox", "prDescriptionTextBox" };
            string[] values = { "C3", "Cup", "Kitchen", "4.75", "12", "Blue cup" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Get<TextBox>(add, boxes[i]).Text = values[i];
            }
            // A blue picture is loaded so the bytes the save writes can be checked by colour.
            Get<PictureBox>(add, "prPicBox").Image = new Bitmap(new MemoryStream(Picture(Color.Blue)));

            Assert.Empty(Messages(() => Get<Button>(add, "saveBtn").PerformClick()));

            object[] row = Rows().Single();
            // The first seven stored values are the six texts followed by today's date in the
            // current culture's short format, so the save stamps the date itself.
            Assert.Equal(values.Concat(new[] { DateTime.Today.ToShortDateString() }), row.Take(7));
            // Column 7 holds the picture bytes, which must decode back to the blue image.
            Assert.Equal(Color.Blue.ToArgb(), new Bitmap(new MemoryStream((byte[])row[7])).GetPixel(1, 1).ToArgb());
            // After a save the inventory screen is the only open form, and clicking its selected
            // row must show the saved picture.
            Form inventory = Application.OpenForms.Cast<Form>().Single();
            DataGridView grid = Get<DataGridView>(inventory, "inventoryGridView");
            grid.Rows[0].Selected = true;
            Assert.Empty(Messages(() => ClickCell(grid)));
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Get<PictureBox>(inventory, "itPicBox").Image).GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void The_printed_page_holds_the_grid_with_its_rows()
        {
            AddRow("A1", "Pen", null);
            Form inventory = Open(() => new productDisplayForm());
            DataGridView grid = Get<DataGridView>(inventory, "inventoryGridView");
            // The page bitmap is 50 pixels wider and taller than the grid, so a grid drawn at its
            // on-screen size fits.
            Bitmap page = new Bitmap(grid.Width + 50, grid.Height + 50);

            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                PrintDocument document = Get<PrintDocument>(inventory, "printpProductDocument");
                var args = new PrintPageEventArgs(graphics, new Rectangle(0, 0, page.Width, page.Height), new Rectangle(0, 0, page.Width, page.Height), new PageSettings());
                // OnPrintPage is protected, so it is invoked through reflection, running the
                // form's page handler onto this bitmap instead of a printer.
                typeof(PrintDocument).GetMethod("OnPrintPage", Hidden).Invoke(document, new object[] { args });
            }

            // Column 1 of row 0 holds the name "Pen"; any pixel darker than brightness 0.3 inside
            // that cell's on-screen rectangle counts as printed text, so the grid must be drawn at
            // the same offset it has on screen.
            Rectangle name = grid.GetCellDisplayRectangle(1, 0, false);
            bool written = Enumerable.Range(name.Left, name.Width).Any(x => Enumerable.Range(name.Top, name.Height).Any(y => page.GetPixel(x, y).GetBrightness() < 0.3));
            Assert.True(written, "the first row's name is not on the page");
        }

        [Fact]
        public void Pressing_on_the_background_with_no_button_held_leaves_the_window_in_place()
        {
            Form inventory = Open(() => new productDisplayForm());
            Point before = inventory.Location;

            // The press is raised straight through OnMouseDown at (300, 20) rather than by the
            // mouse, so no button is physically held, and the window must not move.
            typeof(Control).GetMethod("OnMouseDown", Hidden).Invoke(Get<Panel>(inventory, "productDisplayPanel_BG"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 300, 20, 0) });

            Assert.Equal(before, inventory.Location);
        }

        static Form Open(Func<Form> create)
        {
            Form form = create();
            form.Show();
            // DoEvents processes the messages queued by Show before the test reads the form's
            // controls.
            Application.DoEvents();
            return form;
        }

        static T Get<T>(object owner, string field)
        {
            // A misspelled field name makes GetField return null, so the call fails with
            // NullReferenceException instead of returning a default.
            return (T)owner.GetType().GetField(field, Hidden).GetValue(owner);
        }

        static void ClickCell(DataGridView grid)
        {
            // Raises a click on cell (0, 0) through the protected OnCellClick, so the form's
            // CellClick handler runs without a mouse.
            typeof(DataGridView).GetMethod("OnCellClick", Hidden).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
        }

        // Runs the action while a timer closes each message box it shows, and returns their texts.
        static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            // Every 50 ms the tick collects all open forms of type MessageBoxForm; a modal box
            // pumps messages itself, so the tick still fires while action is blocked inside it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when the action throws.
                timer.Dispose();
            }
            return texts;
        }

        static byte[] Picture(Color color)
        {
            // A 4x4 bitmap filled with one colour and saved as PNG, so any pixel read back shows
            // that colour.
            using (var bitmap = new Bitmap(4, 4))
            using (var stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(color);
                }
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        void AddRow(string code, string name, byte[] picture)
        {
            // The null is the eachRow argument, so nothing is read back; the four values fill the
            // placeholders in order: code, name, description, picture.
            Sql("insert into tbl_addProduct values (?, ?, 'Office', '2.50', '40', ?, '1/1/2026', ?)", null, code, name, "About " + name, picture);
        }

        string[] Codes()
        {
            // Column 0 is the product code.
            return Rows().Select(r => (string)r[0]).ToArray();
        }

        List<object[]> Rows()
        {
            var rows = new List<object[]>();
            Sql("select * from tbl_addProduct", reader =>
            {
                object[] row = new object[reader.FieldCount];
                reader.GetValues(row);
                rows.Add(row);
            });
            return rows;
        }

        void Sql(string sql, Action<SqliteDataReader> eachRow, params object[] values)
        {
            // A separate connection straight to the copy, independent of any connection the
            // screens hold.
            using (var connection = new SqliteConnection("Data Source=" + database))
            {
                connection.Open();
                var command = new SqliteCommand(sql, connection);
                foreach (object value in values)
                {
                    // Null becomes DBNull, so a missing picture is stored as NULL.
                    command.Parameters.Add(new SqliteParameter { Value = value ?? DBNull.Value });
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    // With no eachRow the reader is never read, so inserts and deletes simply
                    // execute.
                    while (eachRow != null && reader.Read())
                    {
                        eachRow(reader);
                    }
                }
            }
        }
    }
}
