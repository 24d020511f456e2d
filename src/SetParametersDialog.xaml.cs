/*
 * A WPF dialog that collects a host, an update port, a proxy host, port, login and password, and
 * one of three protocol choices, and shows an error line. The window is its own binding source, so
 * each property setter raises PropertyChanged for the markup to refresh. The two port properties
 * read their text boxes on every get, while the key and text handlers keep those boxes to whole
 * numbers from 0 to 65534. Any edit clears the error, and Click closes the dialog with a true
 * result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using Microsoft.Win32;

namespace ClerkWork
{
    /// <summary>
    /// Interaction logic for SetParametersDialog.xaml
    /// </summary>
    public partial class SetParametersDialog : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts collapsed, so the error area stays hidden until Error is given a non-empty value.
        /// </summary>
        private Visibility _errorVisibility = Visibility.Collapsed;

        public SetParametersDialog()
        {
            InitializeComponent();
            // Bindings in the markup resolve against this window's own properties.
            this.DataContext = this;
            chkUseProxy.Checked += (s, e) => { UseProxy = true; };
            chkUseProxy.Unchecked += (s, e) => { UseProxy = false; };
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Properties

        int _updatePort;
        public int UpdatePort
        {
            // The port is parsed from the box on every read, so typed text wins over the last
            // value set. If parsing fails, TryParse stores 0, so an empty box reads as 0.
            get { int.TryParse(txtUpdatePort.Text, out _updatePort); return _updatePort; }
            set 
            { 
                _updatePort = value;
                // Only the text box is updated here and no PropertyChanged is raised.
                txtUpdatePort.Text = value.ToString();
            }
        }

        string _host;
        public string Host
        {
            get { return _host; }
            set
            {
                if (_host == value) return;
                _host = value;
                OnPropertyChanged("Host");
            }
        }

        string _proxyHost;
        public string ProxyHost
        {
            get { return _proxyHost; }
            set
            {
                if (_proxyHost == value) return;
                _proxyHost = value;
                OnPropertyChanged("ProxyHost");
            }
        }

        string _proxyLogin;
        public string ProxyLogin
        {
            get { return _proxyLogin; }
            set
            {
                if (_proxyLogin == value) return;
                _proxyLogin = value;
                OnPropertyChanged("ProxyLogin");
            }
        }

        int _proxyPort;
        public int ProxyPort
        {
            // Same parsing as UpdatePort: an empty or unparsable box reads as 0.
            get { int.TryParse(txtProxyPort.Text, out _proxyPort); return _proxyPort; }
            set
            {
                _proxyPort = value;
                txtProxyPort.Text = value.ToString();
            }
        }

        bool _useProxy;
        public bool UseProxy
        {
            get { return _useProxy; }
            set
            {
                if (_useProxy == value) return;
                _useProxy = value;
                OnPropertyChanged("UseProxy");
            }
        }

        bool _httpSelected;
        public bool HttpSelected
        {
            get { return _httpSelected; }
            set
            {
                // Setting true clears the other two choices, while setting false leaves them as
                // they are. All three notifications are raised because the other fields change
                // without their own setters.
                _httpSelected = value;
                _netTcpSelected = _netTcpSelected && !value;
                _httpsSelected = _httpsSelected && !value;
                // Proxy settings are hidden only while net tcp is still selected. For example,
                // with NetTcp true, setting HttpSelected to true clears NetTcp and makes the proxy
                // settings visible.
                ProxySettingsVisibility = _netTcpSelected ? Visibility.Collapsed : Visibility.Visible;
                OnPropertyChanged("HttpSelected");
                OnPropertyChanged("HttpsSelected");
                OnPropertyChanged("NetTcpSelected");
            }
        }

        bool _httpsSelected;
        public bool HttpsSelected
        {
            get { return _httpsSelected; }
            set
            {
                _httpsSelected = value;
                _netTcpSelected = _netTcpSelected && !value;
                _httpSelected = _httpSelected && !value;
                ProxySettingsVisibility = _netTcpSelected ? Visibility.Collapsed : Visibility.Visible;
                OnPropertyChanged("HttpSelected");
                OnPropertyChanged("HttpsSelected");
                OnPropertyChanged("NetTcpSelected");
            }
        }

        bool _netTcpSelected;
        public bool NetTcpSelected
        {
            get { return _netTcpSelected; }
            set
            {
                _netTcpSelected = value;
                _httpsSelected = _httpsSelected && !value;
                _httpSelected = _httpSelected && !value;
                ProxySettingsVisibility = _netTcpSelected ? Visibility.Collapsed : Visibility.Visible;
                OnPropertyChanged("HttpSelected");
                OnPropertyChanged("HttpsSelected");
                OnPropertyChanged("NetTcpSelected");
            }
        }

        public string ProxyPassword
        {
            // Read from the password box on each get; no copy is kept in a field.
            get { return txtProxyPassword.Password; }
        }

        string _error;
        public string Error
        {
            get { return _error; }
            set
            {
                if (_error == value) return;
                _error = value;
                // Only the exact empty string collapses the error area, so a null value shows it.
                ErrorVisibility = value == string.Empty ? Visibility.Collapsed : Visibility.Visible;
                OnPropertyChanged("Error");
            }
        }

        Visibility _proxySettingsVisibility;
        public Visibility ProxySettingsVisibility
        {
            get { return _proxySettingsVisibility; }
            set
            {
                if (_proxySettingsVisibility == value) return;
                _proxySettingsVisibility = value;
                OnPropertyChanged("ProxySettingsVisibility");
            }
        }

        public Visibility ErrorVisibility
        {
            get { return _errorVisibility; }
            set
            {
                if (_errorVisibility == value) return;
                _errorVisibility = value;
                OnPropertyChanged("ErrorVisibility");
            }
        }

        #endregion

        private void PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space is swallowed, so a blank can never be typed into the box.
            if(e.Key == Key.Space) e.Handled = true;
        }

        private void PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            int value;
            TextBox box = (TextBox)sender;
            // Builds the text as it would look after the keystroke, with any selected text
            // replaced by the new input.
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.Text);
            // The input itself must parse, so "-" or "+" is rejected even when the resulting text
            // would parse. Example: typing "8" after "80" gives "808", which is accepted.
            if (!int.TryParse(e.Text, out value) || !int.TryParse(text, out value))
            {
                e.Handled = true;
                return;
            }
            // Example: typing "9" after "6553" gives 65539, which is above the limit and is
            // rejected.
            if (value < 0 || value > 65534) e.Handled = true;
        }

        private void TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit hides the previous error.
            Error = string.Empty;
        }

        private void Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window shown with ShowDialog, and the caller receives
            // true.
            DialogResult = true;
        }
  }
}
