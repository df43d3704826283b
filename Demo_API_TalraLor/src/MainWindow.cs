/*
 * Startup window that collects the user access id, crypto key and server address and checks that
 * none is empty. It stores them in the static RESTHandler settings, then opens ListsWindow as a
 * modal dialog. When a debugger is attached on one named machine, the id and key boxes are
 * prefilled.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Demo_API_TalraLor.ViewModels;
using TalraLor.JallaNo.Data.BusinessModels;

namespace Demo_API_TalraLor {
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow {
        public MainWindow() {
            this.InitializeComponent();
            
            if (System.Diagnostics.Debugger.IsAttached) {
                if (System.Environment.MachineName == "DEVMACHINE01") {
                    TextBoxUserAccessId.Text = "11";
                    TextBoxKey.Text = "YOUR_CRYPTO_KEY";
                }
            }
        }

        /// <summary>
        /// The ListsWindow is created before validation, so each early return and the catch close
        /// it again. long.Parse throws on a non-numeric or out-of-range id, and the catch shows
        /// that as a message box.
        /// </summary>
        private void OpenSampleClient(object sender, RoutedEventArgs e) {
            ListsWindow listsWindow = new ListsWindow();
            try {
                if (TextBoxUserAccessId.Text == "") {
                    MessageBox.Show("User access id cannot be empty");
                    listsWindow.Close();
                    return;
                }
                if (TextBoxKey.Text == "") {
                    MessageBox.Show("Crypto key cannot be empty");
                    listsWindow.Close();
                    return;
                }
                if (TextBoxServerAddress.Text == "") {
                    MessageBox.Show("Server address cannot be empty");
                    listsWindow.Close();
                    return;
                }
                // The settings are assigned before ShowDialog, so requests made while the modal
                // window is open use them. ShowDialog blocks until that window closes.
                RESTHandler.UserAccessId = long.Parse(TextBoxUserAccessId.Text);
                RESTHandler.Password = TextBoxKey.Text;
                RESTHandler.ServerAddress = TextBoxServerAddress.Text;

                listsWindow.ShowDialog();
            }
            catch (Exception ex) {
                listsWindow.Close();
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void Cancel(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
