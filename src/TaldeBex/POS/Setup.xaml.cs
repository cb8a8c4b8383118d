/*
 * Drives the sign-in window that comes before the main window. A login runs off the UI thread,
 * using either the typed email and password or a saved permanent token. Each control change is
 * sent back through Dispatcher.BeginInvoke because that work is not on the UI thread. A success
 * stores the access and permanent tokens, registers the terminal, saves AppData, then shows the
 * main window and closes this one. A failure restores the login form, shows an error and logs the
 * details.
 */
using TaldeBex.Shared;
using IO.Swagger.Model;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using System.Windows;
using Action = System.Action;

namespace TaldeBex.POS
{
    /// <summary>
    /// Interaction logic for Setup.xaml
    /// </summary>
    public partial class Setup : Window
    {
        private readonly AppData appData;
        private readonly MainWindow _mainWindow;

        public Setup(AppData appData, MainWindow mainWindow)
        {
            this.appData = appData;
            _mainWindow = mainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            InitializeComponent();

            if (AppData.TestApp)
            {
                lblTest.Content = "STAGE TEST VERSION - NOT FOR RELEASE";
                lblTest.Visibility = Visibility.Visible;
            }

            // A saved permanent token skips the form: PerformLogin starts on a thread-pool thread
            // with no email or password.
            if (!string.IsNullOrEmpty(appData.PermenantToken))
            {
                // Auto sign in
                try
                {
                    Task.Run(() => PerformLogin(null, null, appData.PermenantToken));
                }
                catch (Exception)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        loginGrid.Visibility = Visibility.Visible;
                    }));
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        loadingGrid.Visibility = Visibility.Hidden;
                    }));
                }
            }
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Close the window
            _mainWindow.Close();
            this.Close();
        }

        private void loginButton_Click(object sender, RoutedEventArgs e)
        {
            var email = emailBox.Text;
            var password = passwordBox.Password;
            // The field values are read on the UI thread before the task starts, because the
            // background task cannot touch the controls.
            new Task(()=>
            {
                PerformLogin(email, password, null);
            }).Start();
        }

        private async Task PerformLogin(string email, string password, string apiToken)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                loginGrid.Visibility = Visibility.Hidden;
            }));
            Dispatcher.BeginInvoke(new Action(() =>
            {
                loadingGrid.Visibility = Visibility.Visible;
            }));
            Dispatcher.BeginInvoke(new Action(() =>
            {
                errorLabel.Content = "";
            }));
            // The callers fill either email and password or the permanent token, and the other
            // fields stay null.
            var loginDto = new LoginDto
            {
                email = email,
                password = password,
                PermenantToken = apiToken,
            };

            try
            {
                var obj = ApiHelper.Get("/token", JsonConvert.SerializeObject(loginDto));
                // If the reply lacks either key, ToString throws and control goes to the failure
                // branch.
                appData.AuthToken = obj.GetValue("access_token").ToString();
                appData.PermenantToken = obj.GetValue("permenant_token").ToString();

                // Registration sends the new permanent token and the stored terminal id, and the
                // id in the server's reply replaces the stored one.
                var newTerminal = new TerminalRegisterDto
                {
                    terminalId = appData.TerminalId,
                    Token = appData.PermenantToken,
                };
                var terminal = ApiHelper.Get<TaldeBex.Shared.SharedModels.TerminalSettings>("/terminal/register", JsonConvert.SerializeObject(newTerminal));
                appData.TerminalId = terminal.Id;

                // The save happens only after both calls succeed. On failure the in-memory tokens
                // may already have changed, but this method does not write them.
                AppData.Save(appData);
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    _mainWindow.Show();
                }));
                Dispatcher.BeginInvoke(new Action(Close));
            }
            catch (Exception ex)
            {
                // The failure path reverses the grid swap and logs the message, the stack trace
                // and any inner exception.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    loginGrid.Visibility = Visibility.Visible;
                }));
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    loadingGrid.Visibility = Visibility.Hidden;
                }));

                Dispatcher.BeginInvoke(new Action(() =>
                {
                    errorLabel.Content = "Error: Please check username and password";
                }));

                AppData.Log("Login failed");
                AppData.Log(ex.Message);
                AppData.Log(ex.StackTrace);
                if (ex.InnerException != null)
                {
                    AppData.Log(ex.InnerException.Message);
                    AppData.Log(ex.InnerException.StackTrace);
                }
            }

        }
    }
}
