// Stand-in for the sign-in service of Cydevex_Dalverex_Common, the maker's library: users with a password and
// roles in a plain text file (one "name:password:role,role" a line) whose path is the UsersFile setting, the
// signed-in session, and plain WinForms dialogs to sign in, change the password and manage the users.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cydevex_Dalverex_Common
{
    public class User
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public List<string> Roles { get; set; } = new List<string>();

        public bool HasRole(string role) => Roles.Contains(role);
    }

    public static class ApplicationSession
    {
        public static event EventHandler LoggedInUserChanged;

        public static User LoggedInUser { get; private set; }

        private static string UsersFile
        {
            get
            {
                string path = ConfigurationManager.AppSettings["UsersFile"] ?? "users.txt";
                return Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            }
        }

        public static List<User> ReadUsers()
        {
            return File.ReadAllLines(UsersFile).Where(l => l.Contains(':')).Select(l => l.Split(':')).Select(f => new User
            {
                Name = f[0],
                Password = f[1],
                Roles = f.Length > 2 ? f[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Trim()).ToList() : new List<string>(),
            }).ToList();
        }

        public static void SaveUsers(IEnumerable<User> users)
        {
            File.WriteAllLines(UsersFile, users.Select(u => u.Name + ":" + u.Password + ":" + string.Join(",", u.Roles)));
        }

        /// <summary>Signs the user in when the name and password match; otherwise nobody is signed in.</summary>
        public static bool LogIn(string name, string password)
        {
            LoggedInUser = ReadUsers().FirstOrDefault(u => u.Name == name && u.Password == password);
            LoggedInUserChanged?.Invoke(null, EventArgs.Empty);
            return LoggedInUser != null;
        }

        public static void LogOut()
        {
            LoggedInUser = null;
            LoggedInUserChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>Changes the signed-in user's password when the old one is right.</summary>
        public static bool ChangePassword(string oldPassword, string newPassword)
        {
            var users = ReadUsers();
            var user = users.FirstOrDefault(u => u.Name == LoggedInUser?.Name && u.Password == oldPassword);
            if (user == null)
                return false;
            user.Password = newPassword;
            LoggedInUser.Password = newPassword;
            SaveUsers(users);
            return true;
        }
    }

    /// <summary>The sign-in service's dialogs.</summary>
    public static class SignInDialogs
    {
        public static void LogIn()
        {
            var fields = Ask("Log In", "Name", "Password");
            if (fields != null && !ApplicationSession.LogIn(fields[0], fields[1]))
                MessageBox.Show("The name or password is wrong.", "Log In");
        }

        public static void ChangePassword()
        {
            if (ApplicationSession.LoggedInUser == null)
            {
                MessageBox.Show("Please log in first.", "Change Password");
                return;
            }
            var fields = Ask("Change Password", "Old password", "New password");
            if (fields != null)
                MessageBox.Show(ApplicationSession.ChangePassword(fields[0], fields[1]) ? "The password has been changed." : "The old password is wrong.", "Change Password");
        }

        /// <summary>Shows the users with their password and roles (comma separated) to edit, and saves them.</summary>
        public static void ManageUsers()
        {
            using (var form = new Form { Text = "User Management", Size = new Size(520, 360), StartPosition = FormStartPosition.CenterScreen })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ColumnCount = 3 };
                grid.Columns[0].Name = "Name";
                grid.Columns[1].Name = "Password";
                grid.Columns[2].Name = "Roles";
                foreach (var user in ApplicationSession.ReadUsers())
                    grid.Rows.Add(user.Name, user.Password, string.Join(",", user.Roles));
                var save = new Button { Text = "Save", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(grid);
                form.Controls.Add(save);
                if (form.ShowDialog() != DialogResult.OK)
                    return;
                ApplicationSession.SaveUsers(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && !string.IsNullOrWhiteSpace(r.Cells[0].Value as string)).Select(r => new User
                {
                    Name = (string)r.Cells[0].Value,
                    Password = (string)r.Cells[1].Value ?? "",
                    Roles = ((string)r.Cells[2].Value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList(),
                }));
            }
        }

        private static string[] Ask(string title, string first, string second)
        {
            using (var form = new Form { Text = title, Size = new Size(300, 170), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen })
            {
                var firstBox = new TextBox { Location = new Point(110, 12), Width = 160 };
                var secondBox = new TextBox { Location = new Point(110, 44), Width = 160, UseSystemPasswordChar = true };
                var ok = new Button { Text = "OK", Location = new Point(110, 80), DialogResult = DialogResult.OK };
                form.Controls.AddRange(new Control[] { new Label { Text = first, Location = new Point(10, 15) }, firstBox, new Label { Text = second, Location = new Point(10, 47) }, secondBox, ok });
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK ? new[] { firstBox.Text, secondBox.Text } : null;
            }
        }
    }
}
