/*
 * Takes member codes from a keyboard-wedge or raw-input barcode scanner, a serial gate controller,
 * an RFID card reader and door-control live events, cleans and debounces them in HandleInput, and
 * hands them to the check-in page hosted in WebView2. The page replies through web messages. An
 * offline check-in is looked up in the locally saved member list, and a gate request goes to
 * OpenGateRequested, which drives either the serial controller or a door-control relay. A timer
 * checks in with the central hub every ten seconds. At most every five minutes it also posts the
 * terminal settings and refreshes the member list, which UpdateOfflineCache then mirrors into the
 * door-control system as users, tokens and access levels. OnLoaded creates the cache, hub, timer,
 * reader and ports in a fixed order, and every later handler depends on them.
 */
using QuaveRix;
using System.IO.Ports;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using TaldeBex.POS.Models;
using TaldeBex.POS.Printer;
using IO.Swagger.Api;
using IO.Swagger.Client;
using IO.Swagger.Model;
using MiFare;
using MiFare.Classic;
using MiFare.Devices;
using MiFare.Exceptions;
using Newtonsoft.Json;
using RawInput_dll;
using Console = System.Console;
using Timer = System.Timers.Timer;
using Configuration = IO.Swagger.Client.Configuration;
using TaldeBex.POS.Properties;
using Notifications.Wpf.Core;
using Point = System.Windows.Point;


namespace TaldeBex.POS;

public partial class MainWindow
{
    /// <summary>
    /// Connection to the central notification hub. It is created in OnLoaded before the check-in
    /// timer, which calls into it on every tick.
    /// </summary>
    private HubUtil            hub;
    /// <summary>
    /// Gate controller port. It stays null when no GateComPort is set, and OpenGateRequested relies
    /// on that to fall through to the door-control branch.
    /// </summary>
    private SerialPort         serialPort;
    /// <summary>
    /// Drives CheckIn. Its handler disables it for the length of each run, so runs never overlap.
    /// </summary>
    private Timer              checkInTimer;
    /// <summary>
    /// Settings loaded once at construction and read by every handler. CheckIn loads its own fresh
    /// copy for the capability post.
    /// </summary>
    private AppData            appData;
    /// <summary>
    /// Raw keyboard input source, used to tell the configured barcode scanner apart from other
    /// keyboards.
    /// </summary>
    private RawInput           _rawinput;

    /// <summary>
    /// Static so that the static AuthoriseNet2, Notification and unhandled-exception handler can
    /// reach it. It is set in the constructor, so no toast can be shown before a MainWindow exists.
    /// </summary>
    private static NotificationManager notificationManager;
    /// <summary>
    /// Member list and club data fetched from the server and saved locally. Offline check-ins and
    /// the door-control user sync both read it.
    /// </summary>
    private        OfflineCacheStore   offlineCache;
    /// <summary>
    /// Base window title. Hub state text is appended to it.
    /// </summary>
    private        string              title;
    /// <summary>
    /// Time the last code was passed to the page. It starts at DateTime.MinValue, so the first scan
    /// is never held back by the two-second gap in HandleInput.
    /// </summary>
    private        DateTime            lastScan;

    /// <summary>
    /// Cached door-control access token, shared by every caller of AuthoriseNet2 and renewed only
    /// while _authoriseNet2Lock is held.
    /// </summary>
    private static         string          net2AccessToken = null;
    /// <summary>
    /// Starts at DateTime.MinValue, so the first AuthoriseNet2 call always fetches a token.
    /// </summary>
    private static         DateTime        net2AccessTokenExpiry = DateTime.MinValue;
    /// <summary>
    /// Time of the last completed capability post. At DateTime.MinValue the first CheckIn always
    /// posts.
    /// </summary>
    private                DateTime        capabilityUpdated = DateTime.MinValue;
    /// <summary>
    /// Lets only one caller at a time check or renew the token. Overlapping calls from the timer, a
    /// gate request and the cache sync therefore never request tokens in parallel.
    /// </summary>
    private static readonly SemaphoreSlim  _authoriseNet2Lock = new(1, 1);
    /// <summary>
    /// Lets only one member-list sync run at a time, so overlapping syncs never create the same
    /// department or door user twice.
    /// </summary>
    private readonly SemaphoreSlim  _updateOfflineCacheLock = new(1, 1);

    /// <summary>
    /// Live-event hub of the door-control system. It stays null unless a URL, a token and an access
    /// level are all present at load.
    /// </summary>
    private        HubUtilv2       net2hub;


    /// <summary>
    /// Builds the title, loads settings, installs the crash logger, then shows Setup and hides
    /// itself. The device and hub start-up waits for the Loaded event.
    /// </summary>
    public MainWindow()
    {
        title = $"{AppData.ProductName} Welcome Screen {Assembly.GetEntryAssembly()?.GetName().Version}";
        if (AppData.TestApp) title += " - STAGE TEST VERSION - NOT FOR RELEASE";

        Title            = $"{title} - Connecting";
        // Must exist before any Notification call, including calls from the static methods.
        notificationManager = new NotificationManager();

        appData = AppData.Load();

        // Just in case
        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

        // Logs any exception that escapes all other handlers and shows it as a toast.
        System.AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

        // Setup is shown and this window hidden. Loaded, and with it all device and hub set-up,
        // only fires once this window is actually shown.
        new Setup(appData, this).Show();
        Hide();

        // Handles the function-key commands. When no raw-input scanner is configured it also
        // collects typed codes.
        KeyDown   += MainWindow_KeyDown;
        InitializeComponent();

        Loaded +=  OnLoaded;
    }

    /// <summary>
    /// Shows the central hub's state in the title and as a toast. The title is set through
    /// Dispatcher.BeginInvoke, so this handler can run on any thread.
    /// </summary>
    private async void Hub_StateChanged(string obj)
    {

        try
        {
            var status = hub.Status();
            
            // Update UI here...
            Dispatcher.BeginInvoke(new Action(() => { Title = $"{title} - {status}"; })); 
            
            // Connecting shows as information, Connected as success, and any other status as an
            // error.
            var type = status switch
                    {
                        "Connecting" => NotificationType.Information,
                        "Connected"  => NotificationType.Success,
                        _            => NotificationType.Error
                    };
            
            await Notification(type,$"{AppData.ProductName} Welcome Screen", status);
        }
        catch { }
    }

    /// <summary>
    /// Toasts changes of the door-control hub. Each time the status reads Connected it asks for
    /// live events, so every reconnect subscribes again.
    /// </summary>
    private async void Net2Hub_StateChanged(string obj)
    {

        try
        {
            var status = net2hub.Status();
            var type = status switch
                    {
                        "Connecting" => NotificationType.Information,
                        "Connected"  => NotificationType.Success,
                        _            => NotificationType.Error
                    };
            
            
            if (status == "Connected") await net2hub.Invoke("subscribeToLiveEvents"); 
            
            await Notification(type,"Net2", status);
        }
        catch (Exception e)
        {
            // Errors, including a failed subscribe call, become a toast instead of escaping the
            // async void handler.
            await Notification(NotificationType.Error,"Net2", "Error connecting " + e.Message);
        }
    }


    /// <summary>
    /// Starts everything in order. The cached member list comes first, so the page has club data
    /// when its first navigation completes. Then come the browser, the central hub and check-in
    /// timer, the RFID reader, the door-control link, the gate port and finally raw input.
    /// </summary>
    private async void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
    {
        // load offline cache
        offlineCache = OfflineCacheStore.Load();
        // Refreshes the list from the server at once. If that fails, the saved copy stays in use.
        await UpdateOfflineCache();
        
        await ClubBrowser.EnsureCoreWebView2Async(null);
        // Maps the virtual host name that TerminalSet navigates to onto a local folder, so the
        // check-in page loads without a web server.
        ClubBrowser.CoreWebView2.SetVirtualHostNameToFolderMapping("crpos", "", Microsoft.Web.WebView2.Core.CoreWebView2HostResourceAccessKind.Allow);
        ClubBrowser.CoreWebView2.NavigationCompleted+= CoreWebView2OnNavigationCompleted;
        // The page sends check-in and gate requests back through this handler.
        ClubBrowser.CoreWebView2.WebMessageReceived+= CoreWebView2OnWebMessageReceived;
        
        // Navigates to the local check-in page. NavigationCompleted then sends it its setup data.
        TerminalSet();

        await Notification(NotificationType.Information, $"{AppData.ProductName} Welcome Screen", $"Connecting..."); 
    
        hub = new HubUtil("CR", $"{AppData.BaseUrl}/notificationhub");
        
        // Lets the server push receipts to print and gates to open.
        hub.On<string>("printreceipt", ReceiptPrintRequested);
        hub.On<string>("openGate", OpenGateRequested);

        hub.StateChanged += this.Hub_StateChanged;

        // An interval of 1 ms makes the first check-in happen almost at once. CheckIn then raises
        // the interval to ten seconds.
        checkInTimer            =  new ();
        checkInTimer.Elapsed    += CheckInTimer_Elapsed;
        checkInTimer.Interval   =  1;
        checkInTimer.Enabled    =  true;
        

        try
        {
            // Waits synchronously for the reader. If none is found, the exception is logged and
            // start-up goes on without RFID.
            SmartCardReader reader = CardReader.FindAsync().Result;
           reader.CardAdded += Reader_CardAdded;
            reader.CardRemoved += Reader_CardRemoved;
            AppData.Log("Found MiFare reader: " + reader.Name);
            await Notification(NotificationType.Success, "Reader connected", "");
        }
        catch (Exception ex)
        {
            AppData.Log("Error getting rfid reader" + ex.Message);
        }


        if (!string.IsNullOrEmpty(appData.Net2Url?.Trim()))
        {
            try
            {
                // A bad URL is reported as a toast but does not stop the rest of start-up.
                Configuration.Default.BasePath = appData.Net2Url;
            }
            catch (Exception e)
            {
                await Notification(NotificationType.Error, "Net2 URL is invalid", e.Message);
            }

            // The returned value already carries the bearer prefix and is handed to the hub as it
            // is.
            var accessToken = await AuthoriseNet2(appData, "OnLoaded");
            if (accessToken == null)
            {
                await Notification(NotificationType.Error, $"Net2 Failed to connect", "");
            }
            else
            {
                // The live-event hub is only set up when an access level is configured, which is
                // the same condition the user sync checks.
                if (appData.Net2AccessLevel != null)
                {
                    try
                    {
                        await Notification(NotificationType.Information, $"Net2 Authenticated", ""); 

                        net2hub = new HubUtilv2("Net2", appData.Net2Url, "eventHubLocal", accessToken);
                        net2hub.StateChanged += this.Net2Hub_StateChanged;
                        net2hub.On<object>("liveEvents",Net2LiveEventReceived);
                        net2hub.CheckConnection();
                    }
                    catch (Exception e)
                    {
                        await Notification(NotificationType.Error, $"Net2 Errored while connecting", e.Message);
                    }
                }
            }
        }
        
        try
        {
            if (!string.IsNullOrEmpty(appData.GateComPort))
            {
                // Only the port name is set, so the SerialPort defaults of 9600 baud, 8 data bits,
                // no parity and one stop bit apply.
                serialPort = new SerialPort(appData.GateComPort);
                if (serialPort.IsOpen == false)
                {
                    // Text arriving from the gate controller is treated as a scanned code.
                    serialPort.DataReceived += SerialPort_DataReceived;
                    serialPort.Open();
                    AppData.Log("Serial port opened: " + serialPort.IsOpen);
                    await Notification(NotificationType.Success, $"Access control connected", "");
                }

            }
        }
        catch (Exception e)
        {
            // If Open throws, serialPort stays created but closed. OpenGateRequested then reports
            // a communication error instead of trying the door-control system.
            AppData.Log("Error opening serial port: " + e.Message);
        }

        // Raw input needs the native window handle, so this must run after the window has been
        // created.
        var windowsHandle = new System.Windows.Interop.WindowInteropHelper(this).Handle;
        _rawinput = new RawInput(windowsHandle, false);
        _rawinput.AddMessageFilter();
        _rawinput.KeyPressed += OnKeyDetected;
    }

    /// <summary>
    /// Turns a door-control live event into a scan. Only the first event in the payload is used:
    /// its token number is padded to the PIN length and passed to HandleInput on the UI thread.
    /// </summary>
    private void Net2LiveEventReceived(dynamic events)
    {
        AppData.Log("--- Live Event Received ---");
        AppData.Log("Timestamp: " + events[0].eventTime);
        AppData.Log("Door Name: " + events[0].areaName);
        AppData.Log("Event Type: " + events[0].eventType);
        AppData.Log("Event SubType: " + events[0].eventSubType);
        AppData.Log("Token Number: " + events[0].tokenNumber);
        AppData.Log("--- End of Event ---");

        string token = $"{events[0].tokenNumber}";

        // Events whose token number is 0 are ignored.
        if (token == "0") return;

        // Example: with the default length of 6, token 1234 becomes 001234. Tokens of 6 or more
        // digits are left as they are.
        int pinLength = appData.Net2PinLength ?? 6;
        if (token.Length < pinLength)
        {
            token = token.PadLeft(pinLength, '0');
        }

        // HandleInput updates lastScan and drives the browser, so it is run on the UI thread.
        Dispatcher.BeginInvoke(new Action(() =>
        {
            HandleInput(token);
        }));
    }

    /// <summary>
    /// After each page load, starts listening for typed codes. It then calls the page's setup
    /// function with the terminal id, the club data and the gate command.
    /// </summary>
    private async void CoreWebView2OnNavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
    {
        cardReaderInput.DelayedTextChanged -= CardReaderInput_TextChanged;
        cardReaderInput.DelayedTextChanged += CardReaderInput_TextChanged;
        
        try
        {
            // Tries the download again if start-up left no club data.
            if (offlineCache?.Cache?.Club == null) await UpdateOfflineCache();

            if (offlineCache?.Cache?.Club != null)
            {
                // The club object is embedded as JSON. The terminal id and gate command are
                // inserted between plain double quotes.
                await ClubBrowser.ExecuteScriptAsync($"setup(\"{appData.TerminalId}\", {JsonConvert.SerializeObject(offlineCache.Cache.Club)}, \"{appData.GateCommand}\");");
            }
        }
        catch { }
    }
    
    /// <summary>
    /// Returns a bearer header value. A new token is fetched with the stored username and password
    /// only when none is cached or the cached one expires within five minutes; otherwise every
    /// caller shares the cached token. When the request fails it shows an error toast and returns
    /// null.
    /// </summary>
    public static async Task<string?> AuthoriseNet2(AppData appData, string location)
    {
        await _authoriseNet2Lock.WaitAsync();
        try
        {
            // Example: a token expiring at 12:04 is renewed by a call at 12:00, because 12:04 is
            // earlier than 12:05.
            if (net2AccessToken == null || net2AccessTokenExpiry < DateTime.Now.AddMinutes(5))
            {
                try
                {
                    AppData.Log("Net2 Authorising at " + location);

                    var authorizationApi = new AuthorizationApi(appData.Net2Url);

                    var token = await authorizationApi.AuthorizationCreateAccessTokenAsync(
                                                                                           new AccessTokenRequest
                                                                                           (appData.Net2Username,
                                                                                            appData.Net2Password,
                                                                                            "password", null, null,
                                                                                            "<NET2_CLIENT_ID>"));
                    net2AccessToken = token.AccessToken;
                    // When the reply has no expiry, the old value stays. A first token without an
                    // expiry is therefore fetched again on the next call.
                    if (token.ExpiryDatetime != null) net2AccessTokenExpiry = token.ExpiryDatetime.Value; 
                }
                catch (Exception ex)
                {
                    AppData.Log("Net2 Client error: " + ex.Message);
                    await Notification(NotificationType.Error, $"Paxton authentication error", ex.Message);
                    // The finally block still releases the lock on this early return.
                    return null;
                }
            }

            return $@"bearer {net2AccessToken}";
        }
        finally
        {
            _authoriseNet2Lock.Release();
        }
    }

    /// <summary>
    /// Runs when the text box raises DelayedTextChanged. The collected code is read and the box
    /// reset on the UI thread through the dispatcher.
    /// </summary>
    private void CardReaderInput_TextChanged(object? sender, EventArgs eventArgs)
    {
        Dispatcher.BeginInvoke(new Action(() =>
        {
            HandleInput(cardReaderInput.Text);
            cardReaderInput.Reset();
        }));
      
    }

    /// <summary>
    /// System.Timers.Timer raises this on a thread-pool thread. Turning the timer off until CheckIn
    /// finishes keeps slow network calls from stacking up overlapping runs.
    /// </summary>
    private async void CheckInTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        checkInTimer.Enabled = false;
        await CheckIn();
        checkInTimer.Enabled = true;
    }

    /// <summary>
    /// Reports the terminal as alive to the hub on every tick. When forced, or when five minutes
    /// have passed since the last post, it also sends the terminal configuration and refreshes the
    /// offline list and door users.
    /// </summary>
    private async Task CheckIn(bool forceupdate = false)
    {
        try
        {
            // Every run after the first waits ten seconds.
            checkInTimer.Interval = 10000;
            hub.CheckConnection();
            if (net2hub != null) net2hub.CheckConnection();
            await hub.Invoke("terminalCheckIn", appData.TerminalId);

            // Example: a post at 10:00 keeps later ticks from posting until the first one after
            // 10:05. F5 passes forceupdate to skip that wait.
            if (capabilityUpdated < DateTime.Now.AddMinutes(-5) || forceupdate)
            {
                // Reads the settings again from storage rather than using the copy held by the
                // window.
                var appData = AppData.Load();
                using var client = new HttpClient();
                try
                {
                    var terminalUpdate = new TerminalUpdate
                                         {
                                             TerminalId = appData.TerminalId, Version = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version.ToString(),
                                             Printer    = appData.PosPrinter ?? "", TillCode = appData.TillCommand ?? "", GateCommand = appData.GateCommand ?? "", GatePort = appData.GateComPort ?? "", Net2Url = appData.Net2Url ?? "", Net2Username = appData.Net2Username ?? "", Net2DoorId = appData.Net2DoorId.HasValue?appData.Net2DoorId.Value.ToString():""
                                         };


                    await client.PostAsJsonAsync(AppData.BaseUrl + "/terminal/UpdateTerminal", terminalUpdate);
                    // Set once the request completes, even if the server answers with an error
                    // status. Only a thrown exception leaves the post for the next tick to retry.
                    capabilityUpdated = DateTime.Now;
                    AppData.Log("Capability Updated");
                }
                catch (Exception exception)
                {
                    Notification(NotificationType.Error, "Offline Cache", exception.Message);
                    AppData.Log("Offline cache error: " + exception.Message);
                }

                // Runs whether or not the post succeeded.
                await UpdateOfflineCache();
            }
        }
        catch (Exception ex)
        {
            // Any failure, including one in a hub call, is logged, and the timer is re-enabled by
            // its handler.
            AppData.Log("Error checking in: " + ex.Message);
        }
    }

    /// <summary>
    /// Prints a receipt pushed by the hub, but only on terminals with a POS printer configured. A
    /// new printer object is made for each receipt.
    /// </summary>
    private void ReceiptPrintRequested(string receiptJson)
    {
        if (string.IsNullOrEmpty(appData.PosPrinter)) return;
        AppData.Log("Print received");
        var receipt    = JsonConvert.DeserializeObject<Receipt>(receiptJson);
        var posPrinter = new PosPrinter(appData);

        posPrinter.PrintReceipt(receipt);
    }

    /// <summary>
    /// F12 opens settings, F1 toggles full screen, F2 shows the till page, F11 closes, F5 forces a
    /// check-in and F8 refreshes the member list. Any other key counts as scanner input when no
    /// raw-input scanner is set.
    /// </summary>
    private async void MainWindow_KeyDown(object sender, KeyEventArgs e)
    {
        if(e.Key==Key.F12)
        {
            var config = new Config(appData);
            config.Show();
            return;
        }

        if(e.Key==Key.F1)
        {
            if(WindowState==WindowState.Normal)
            {
                // Expand window to fullscreen
                WindowState=WindowState.Maximized;
            }
            else
            {
                // Restore window to normal
                WindowState=WindowState.Normal;
            }
            return;
        }
        
        if(e.Key == Key.F2)
        {
            TillSet();
            return;
        }

        if (e.Key == Key.F11)
        {
            Close();
            return;
        }


        if (e.Key == Key.F5)
        {
            await CheckIn(true);
            return;
        }

        if(e.Key == Key.F8)
        {
            await UpdateOfflineCache();
            return;
        }


        // Casts the key's virtual-key code to a character. For digits and letters that equals the
        // uppercase ASCII character, so a keyboard-wedge scanner's codes build up in the text box.
        if (appData.BarcodeDeviceId == null) cardReaderInput.Text += (char)KeyInterop.VirtualKeyFromKey(e.Key);

    }

    /// <summary>
    /// Appends only the configured scanner's keys, so typing on other keyboards never adds to the
    /// code.
    /// </summary>
    private void OnKeyDetected(object sender, RawInputEventArg e)
    {
        if (appData.BarcodeDeviceId == e.KeyPressEvent.DeviceName)
        {
            // MAKE is the key-down state, so each character is added once and not again on
            // release.
            if (e.KeyPressEvent.KeyPressState == "MAKE")
            {               
                cardReaderInput.Text += (char)e.KeyPressEvent.VKey;
            }
        }
    }

    /// <summary>
    /// Maximizing removes the border for a kiosk-style full screen; restoring brings the border
    /// back.
    /// </summary>
    protected override void OnStateChanged(EventArgs e)
    {
        if(WindowState==WindowState.Maximized)
        {
            WindowStyle=WindowStyle.None;
        }
        else if(WindowState==WindowState.Normal)
        {
            WindowStyle=WindowStyle.SingleBorderWindow;
        }
        base.OnStateChanged(e);
    }

    /// <summary>
    /// Clears a partly collected code by hand.
    /// </summary>
    private void Button_OnClick(object sender, RoutedEventArgs e)
    {
        cardReaderInput.Text = "";
    }
    
    private void Reader_CardRemoved(object sender, CardRemovedEventArgs e)
    {

    }
    
    /// <summary>
    /// Treats text from the gate controller as a scanned code. SerialPort raises this on a worker
    /// thread, not the UI thread.
    /// </summary>
    private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        var port = sender as SerialPort;

        // Waits 200 ms so more of the message is buffered before ReadExisting takes everything
        // received so far.
        Thread.Sleep(200);
        var data = port.ReadExisting();

        // Only carriage returns at either end are removed here. Other whitespace is stripped later
        // by RemoveWhitespace.
        data = data.Trim('\r');
        HandleInput(data);
    }

    /// <summary>
    /// The hub's openGate handler and the page's opengate message both bind to this one-argument
    /// overload. It always passes force, so the door-control branch can run.
    /// </summary>
    private async void OpenGateRequested(string gateCode)
    {
        OpenGateRequested(gateCode, true);
    }

    /// <summary>
    /// Opens a gate through the serial controller when a port exists, otherwise through a
    /// door-control relay. force only matters for the door-control branch. With no route
    /// configured, an error toast is shown.
    /// </summary>
    private async void OpenGateRequested(string gateCode, bool force = false)
    {
        AppData.Log("Gate code received: " + gateCode);

        
        // Serial Port gates
        if (serialPort != null && serialPort.IsOpen)
        {
            AppData.Log("Port open");

            try
            {
                var gateCommand = appData.GateCommand;

                // Commands starting with FC send a numbered pair of writes ten seconds apart
                // instead of using the gate code.
                if (gateCommand?.StartsWith("FC") == true)
                {
                    // Example: FC2 gives gate 2, writing N2 and then F2 ten seconds later. A bare
                    // FC uses gate 1.
                    var gateNo = gateCommand.Replace("FC", "");
                    if (string.IsNullOrEmpty(gateNo))
                    {
                        gateNo = "1";
                    }

                    AppData.Log("Writing to serial port: N" + gateNo);
                    serialPort.Write("N" + gateNo + "\r");
                    await Task.Delay(TimeSpan.FromSeconds(10));
                    AppData.Log("Writing to serial port: F" + gateNo);
                    serialPort.Write("F" + gateNo + "\r");
                }

                else
                {
                    if (string.IsNullOrEmpty(gateCommand))
                    {
                        gateCommand = "1";
                    }
                    // Example: gate code R3 with command 1 writes G3:1 followed by a carriage
                    // return. Every R in the code becomes G, and an empty command counts as 1.
                    serialPort.Write(gateCode.Replace("R", "G") + ":" + gateCommand + "\r");
                }


                AppData.Log("Open gate " + gateCode);
            }
            catch (Exception exception)
            {
                AppData.Log("Can't open gate " + exception.Message);
                await Notification(NotificationType.Error, "Can't open gate", exception.Message);
            }
        }
        else if (serialPort != null && !serialPort.IsOpen)
        {
            // A configured port that failed to open ends up here, and the door-control system is
            // not tried.
            AppData.Log("No serial port open");
            await Notification(NotificationType.Error, "Can't communicate with access control", "");
        }
        // Paxton
        else if (!string.IsNullOrEmpty(appData.Net2Url) && force)
        {
            try
            {
                // Reuses the shared token unless it is missing or close to expiry.
                var auth = await AuthoriseNet2(appData, "Open Gate");
                if (!string.IsNullOrEmpty(auth))
                {
                    var api = new CommandsApi(appData.Net2Url);
                    // Opens relay 1 of the configured door for a timed period. Net2DoorTime is in
                    // seconds, so 5 gives 5000 ms and a missing value gives 1000 ms.
                    var res = await api.CommandsControlDoorAsync(
                                                                 new ControlDoorInput(
                                                                                      appData.Net2DoorId,
                                                                                      new
                                                                                          RelayFunction(default,
                                                                                                        default, null)
                                                                                      {
                                                                                          RelayAction = RelayFunction
                                                                                                       .RelayActionEnum
                                                                                                       .TimedOpen, 
                                                                                          RelayId = RelayFunction.RelayIdEnum.Relay1,
                                                                                          RelayOpenTime = (appData.Net2DoorTime ?? 1) * 1000
                                                                                      }), auth);

                    // Each reported error key and its messages become one log line and one toast.
                    // A reply without errors counts as the door opened.
                    if (res.Output?.Errors != null)
                    {
                        foreach (var e in res.Output.Errors)
                        {
                            var errText = e.Key + @" " + string.Join(",", e.Value);
                            AppData.Log("Paxton error: " + errText);
                            await Notification(NotificationType.Error, "Can't open door", errText);
                        }
                    }
                    else
                    {
                        await Notification(NotificationType.Information, $"NET2", "Door opened");
                    }
                }
                else
                {
                    await Notification(NotificationType.Error, "Can't open door", "No access token");
                }
            }
            catch (Exception exception)
            {
                await Notification(NotificationType.Error, "Can't open door", exception.Message);
                AppData.Log("Paxton door error: " + exception.Message);
            }
        }
        else
        {
            AppData.Log("No access control setup");
            await Notification(NotificationType.Error, "No access control setup", "");
        }
    }

    /// <summary>
    /// Reads the card UID and turns it into a decimal number, so RFID cards reach the page as plain
    /// digit codes.
    /// </summary>
    private async void Reader_CardAdded(object sender, CardAddedEventArgs args)
    {
        var mifareCard = FactoryMethods.CreateMiFareCard(args.SmartCard);

        try
        {
            var accessData = await mifareCard.GetUid();

            // Only logged, next to the numeric form.
            var str = Encoding.UTF8.GetString(accessData, 0, accessData.Length);

            long id = 0;
            // Bytes are combined least significant first: UID 01 02 03 04 becomes 0x04030201,
            // which is 67305985.
            for (var i = 0; i < accessData.Length; i++)
            {
                id += (accessData[i] & 0xFFL) << (8 * i);
            }

            var cardNumber = id.ToString();

            AppData.Log("String Code: " + str);
            AppData.Log("Long Code: " + cardNumber);

            HandleInput(cardNumber);
        }
        catch (Exception ex)
        {
            AppData.Log("Error reading UID" + ex.Message);
        }
    }

    /// <summary>
    /// Closes the serial port, disposes the hub and timer, then saves settings before the window
    /// closes.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            AppData.Log("OnClosing");
            AppData.Log("Serial port status: " + serialPort.IsOpen);

            // The port is only closed and disposed if it was actually opened.
            if(serialPort!=null && serialPort.IsOpen)
            {
                AppData.Log("Closing serial port");
                serialPort.Close();
                serialPort.Dispose();
            }
        }
        catch(Exception ex)
        {
            AppData.Log($"Serial port couldn't be closed: {ex.Message}");
        }

        try
        {
            if(hub!=null) hub.Dispose();
        }
        catch { }

        if(checkInTimer!=null)
        {
            checkInTimer.Close();
            checkInTimer.Dispose();
        }

        // Persists the application settings on every close.
        Settings.Default.Save();
        
        base.OnClosing(e);
    }

    protected override void OnClosed(EventArgs e)
    {
        base.OnClosed(e);
        // Ends the application outright, so other open windows, such as the one opened with F12,
        // do not keep it running.
        Application.Current.Shutdown();
    }

    /// <summary>
    /// Every input source goes through here. It drops empty codes and any code within two seconds
    /// of the last forwarded one, strips whitespace and NUL characters, prefixes an FC gate command
    /// when one is set, and passes the result to the page's handleCode function.
    /// </summary>
    private async void HandleInput(string? code)
    {
        Console.WriteLine("Handling input "+ code);
        if (!string.IsNullOrEmpty(code))
        {
            // Example: codes at 0.0 s and 1.5 s send only the first. A third at 2.5 s is sent,
            // because the gap is measured from the last code sent, not the last one seen.
            if (DateTime.Now.Subtract(lastScan) > TimeSpan.FromSeconds(2))
            {
                code = RemoveWhitespace(code);

                if (!string.IsNullOrWhiteSpace(code))
                {
                    var gateCommand = appData.GateCommand;
                    if (gateCommand?.StartsWith("FC") == true)
                    {
                        // Example: with gate command FC2, the code 1234 becomes FC2:1234.
                        // CoreWebView2OnWebMessageReceived splits codes like this at the colon
                        // into gate and code.
                        code = gateCommand+":"+code;
                    }

                    Dispatcher.BeginInvoke(new Action(async () =>
                                                      {
                                                          // The code is passed as a JSON string literal, so
                                                          // quotes or backslashes in it stay inside the
                                                          // argument.
                                                          await ClubBrowser.ExecuteScriptAsync(
                                                                                               $"handleCode({JsonConvert.SerializeObject(code)});");
                                                      }));

                    // Set straight away, before the script runs, so a quick repeat from another
                    // source is still caught by the two-second check.
                    lastScan = DateTime.Now;
                }
            }
        }
    }

    /// <summary>
    /// Loads the local check-in page from the virtual host mapped in OnLoaded.
    /// </summary>
    private void TerminalSet()
    {
        Dispatcher.BeginInvoke(new Action(async () =>
                                          {
                                              ClubBrowser.CoreWebView2.Navigate("https://crpos/ClubScreen.html");
                                          }));
    }

    /// <summary>
    /// Points the browser at the server's till page. NavigationCompleted fires for this page too.
    /// </summary>
    private void TillSet()
    {
        var tillUrl = $"{AppData.BaseUrl}/Terminal/Till";
        Dispatcher.BeginInvoke(new Action(async () =>
                                          {
                                              ClubBrowser.Source = new Uri(tillUrl);
                                          }));
    }

    /// <summary>
    /// Only removes whitespace and NUL characters: " 12 34\0" becomes "1234", while punctuation
    /// such as "-" stays.
    /// </summary>
    private static string RemoveWhitespace(string text)
    {
        return new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray()).Replace("\0", string.Empty).Trim();
    }

    /// <summary>
    /// Only Exception objects are logged. The toast is started without waiting for it.
    /// </summary>
    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        if (e.ExceptionObject is not Exception exception) return;

        AppData.Log("Unhandled Exception: "  + exception.Message);
        AppData.Log("Unhandled Exception: " + exception.StackTrace);

        Notification(NotificationType.Error, "General error", exception.Message);
    }

    /// <summary>
    /// Shows a toast through the shared manager. Callers that do not await it leave it to run on
    /// its own.
    /// </summary>
    public static async Task Notification(NotificationType type, string title, string message)
    {
        await notificationManager.ShowAsync(new NotificationContent { Title   = title,
                                                                      Message = message,
                                                                      Type    = type });
    }

    /// <summary>
    /// Downloads the terminal's member list. When a door-control URL and an access level are set,
    /// it then mirrors that list into the door-control system as users in one department.
    /// </summary>
    private async Task UpdateOfflineCache()
    {
        await _updateOfflineCacheLock.WaitAsync();
        using var client = new HttpClient();
        try
        {
            var response = await client.GetAsync(AppData.BaseUrl + "/api/terminal/getofflinemembers/" + appData.TerminalId);
            // On a failed status the previous list stays in place and is still used for the sync
            // below.
            if (response.IsSuccessStatusCode)
            {
                var res = await response.Content.ReadFromJsonAsync<OfflineCache>();
                offlineCache.Cache = res;
                offlineCache.Save();
            }

            if (!string.IsNullOrEmpty(appData.Net2Url))
            {
                var accessToken = await AuthoriseNet2(appData, "Updating Cache");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    if (appData.Net2AccessLevel != null)
                    {
                        // Found or created below. This department holds every door user the sync
                        // manages.
                        Department membersDepartment = null;

                        
                        var usersApi      = new UsersApi(appData.Net2Url);

                        // Without a stored id, a new department is made and its id saved, so later
                        // runs look it up directly.
                        if (appData.Net2DepartmentId == null)
                        {
                            membersDepartment = new Department("CR Members");
                            membersDepartment = await usersApi.UsersAddDepartmentAsync(membersDepartment, accessToken);
                            appData.Net2DepartmentId = membersDepartment.Id;
                            AppData.Save(appData);
                        }
                        else
                        {
                            try
                            {
                                membersDepartment = await usersApi.UsersGetDepartmentByIdAsync(appData.Net2DepartmentId, accessToken);
                            }
                            catch (Exception e)
                            {
                                // If the stored id no longer resolves, departments are searched by
                                // name; when several match, the last one is kept.
                                foreach (var department in usersApi.UsersGetAllDepartments(accessToken))
                                {
                                    AppData.Log("Department: " + department);
                                    if (department.Name == "CR Members")
                                    {
                                        membersDepartment = department;
                                        appData.Net2DepartmentId = department.Id;
                                        AppData.Save(appData);
                                    }
                                }

                                // None was found by name either, so a new department is made and
                                // its id saved.
                                if (membersDepartment == null)
                                {
                                    membersDepartment = new Department("CR Members");
                                    membersDepartment = await usersApi.UsersAddDepartmentAsync(membersDepartment, accessToken);
                                    appData.Net2DepartmentId = membersDepartment.Id;
                                    AppData.Save(appData);
                                }
                            }
                        }

                        var pinLength = appData.Net2PinLength ?? 6;

                        // Door users already in the department. Those matched to a member are
                        // taken out below, so whatever remains has no member in the list.
                        var storedUsers = await usersApi.UsersGetUsersInDepartmentAsync(membersDepartment.Id, accessToken);
                        foreach (var user in offlineCache.Cache.Members)
                        {
                            try
                            {
                                // A door user belongs to a member when its first custom field
                                // holds the member id. SingleOrDefault throws if two users match,
                                // and the catch below then skips that member.
                                var net2user = storedUsers.SingleOrDefault(x => x.CustomFields.Any() && x.CustomFields[0].Value == user.Id);
                               
                                // Unknown members are created with the access level and added to
                                // the department. The change check below then sets their dates.
                                if (net2user == null)
                                {
                                    net2user = new User(null, user.FirstName, "", user.LastName, null,
                                        null,
                                        null,
                                        null,
                                        null,
                                        null, null,
                                                        false, null, null,
                                                        new List<CustomFieldValue>{new CustomFieldValue(1, user.Id)},
                                                        new DoorAccessPermissionSet(new List<int?> { appData.Net2AccessLevel }, new List<DoorAccessRight>()));
                                    net2user = await usersApi.UsersCreateUserAsync(net2user, accessToken);
                                    await usersApi.UsersUpdateUserDepartmentsAsync(net2user.Id, membersDepartment, accessToken);
                                }

                                if (HasUserChanged(user, net2user))
                                {
                                    // Access is granted only when the membership has started, has
                                    // not expired and is not overdue, each with five minutes of
                                    // leeway. Otherwise the dates and access levels are cleared.
                                    if (user.Start < DateTime.Now.AddMinutes(5))
                                     {
                                         if (user.Expiry > DateTime.Now.AddMinutes(-5) && user.Overdue == false)
                                         {
                                             net2user.ActivateDate = user.Start.Date;
                                             // Runs to midnight after the expiry day, so a
                                             // membership ending at 14:00 still opens doors for
                                             // the rest of that day.
                                             net2user.ExpiryDate   = user.Expiry.Date.AddDays(1);
                                             net2user.DoorAccessPermissionSet = new DoorAccessPermissionSet(new List<int?> { appData.Net2AccessLevel }, new List<DoorAccessRight>());
                                         }
                                         else
                                         {
                                             net2user.ActivateDate = null;
                                             net2user.ExpiryDate   = null;
                                             net2user.DoorAccessPermissionSet = new DoorAccessPermissionSet(new List<int?>(), new List<DoorAccessRight>());
                                         }
                                     }
                                     else
                                     {
                                         net2user.ActivateDate = null;
                                         net2user.ExpiryDate   = null;
                                         net2user.DoorAccessPermissionSet = new DoorAccessPermissionSet(new List<int?>(), new List<DoorAccessRight>());
                                     } 

                                    net2user.FirstName = user.FirstName;
                                    net2user.LastName = user.LastName;

                                    // The configured PIN type decides whether the member gets a
                                    // PIN or a token, and which member field it comes from.
                                    switch (appData.Net2PinType)
                                    {
                                        case PinType.MembershipNoAsPin:
                                            // Example: membership number 12345678 with length 6
                                            // gives PIN 123456. Shorter numbers leave the PIN
                                            // unchanged.
                                            if (!string.IsNullOrEmpty(user.MembershipNo) && user.MembershipNo.Length >= pinLength)
                                            {
                                                net2user.Pin = user.MembershipNo.AsSpan(0, pinLength).ToString();
                                            }
                                            break;
                                        case PinType.MembershipNoAsToken:
                                            // The token types first delete every token the user
                                            // has and then add one, so each user ends with at most
                                            // one token.
                                            await RemoveTokens(net2user, usersApi, accessToken);
                                            if (!string.IsNullOrEmpty(user.MembershipNo))
                                            {
                                                await usersApi.UsersAddUserTokenAsync(net2user.Id, new UserToken(null, default, user.MembershipNo, false), accessToken);
                                            }
                                            break;
                                        case PinType.CardNoAsToken:
                                            await RemoveTokens(net2user, usersApi, accessToken);
                                            if (!string.IsNullOrEmpty(user.CardNo))
                                            {
                                                await usersApi.UsersAddUserTokenAsync(net2user.Id, new UserToken(null, default, user.CardNo, false), accessToken);

                                            }
                                            break;
                                        case PinType.BarcodeAsToken:
                                            await RemoveTokens(net2user, usersApi, accessToken);
                                            if (!string.IsNullOrEmpty(user.Barcode))
                                            {
                                                await usersApi.UsersAddUserTokenAsync(net2user.Id, new UserToken(null, default, user.Barcode, false),accessToken);
                                            }
                                            break;
                                        default:
                                            break;
                                    }


                                    // Sends the changed names, dates, access levels and PIN in a
                                    // single update.
                                    await usersApi.UsersUpdateUserAsync(net2user.Id, net2user, accessToken);

                                }

                                // Reached only when the steps above succeed. A member whose update
                                // threw leaves its door user in the list, and the loop below then
                                // strips that user's access.
                                storedUsers.Remove(net2user);
                            }
                            catch (Exception e)
                            {
                                 Notification(NotificationType.Error, "Net2", "Can't update " + user.FirstName + " " + user.LastName + ". (" + user.Barcode + "-" + user.MembershipNo + "-" + user.CardNo + ")  " + e.Message);
                                AppData.Log("Offline cache error: " + e.Message);
                            }
                        }

                        // Door users with no matching member, such as members no longer in the
                        // list, keep their record but lose every access level.
                        foreach (var user in storedUsers)
                        {
                            user.DoorAccessPermissionSet = new DoorAccessPermissionSet(new List<int?>(), new List<DoorAccessRight>());
                            await usersApi.UsersUpdateUserAsync(user.Id, user, accessToken);
                        }

                    }
                }

            }

            AppData.Log("Updated offline cache");
        }
        catch (Exception exception)
        {
            Notification(NotificationType.Error, "Offline Cache", exception.Message);
            AppData.Log("Offline cache error: " + exception.Message);
        }
        finally
        {
            _updateOfflineCacheLock.Release();
        }
    }
    
     /// <summary>
     /// Compares the names and the dates exactly as the sync writes them. A user updated in an
     /// earlier run and unchanged since is skipped. An overdue member always counts as changed, so
     /// their access is removed. Tokens, PINs and access levels are not compared.
     /// </summary>
     private bool HasUserChanged(PosMember user, User net2User)
     {
         if (user.Overdue) return true;
         if (net2User.FirstName != user.FirstName) return true;
         if (net2User.LastName != user.LastName) return true;
         if (net2User.ActivateDate != user.Start.Date) return true;
         if (net2User.ExpiryDate != user.Expiry.Date.AddDays(1)) return true;
         
         return false;
     }

    /// <summary>
    /// Deletes the user's tokens one call at a time.
    /// </summary>
    private async Task RemoveTokens(User net2User, UsersApi usersApi, string accessToken)
    {
        var tokens = await usersApi.UsersGetUserTokensAsync(net2User.Id, accessToken);

        foreach (var token in tokens)
        {
            await usersApi.UsersDeleteUserTokenAsync(net2User.Id, token.Id, accessToken);
        }
    }
    
    /// <summary>
    /// Handles JSON messages posted by the page. checkin looks the code up in the offline member
    /// list and reports the result to the page; opengate asks for a gate.
    /// </summary>
    private void CoreWebView2OnWebMessageReceived(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs args)
    {
        var message = JsonConvert.DeserializeObject<WebMessage>(args.WebMessageAsJson);
        if (message != null)
        {
            switch (message.Message)
            {
                case "checkin":
                    string? gateNo = null;

                    var code = message.Content;
                    // A code such as FC2:1234 splits into gate FC2 and code 1234. Codes without a
                    // colon have no gate.
                    if (code.Contains(":"))
                    {
                        var split = code.Split(":".ToCharArray());
                        gateNo = split[0].Trim('\r','\n', ' ');
                        code = split[1].Trim('\r', '\n', ' ');
                    }

                    // Matches the membership number or card number against members whose start and
                    // expiry enclose the current UTC time. The first match wins, and a missing
                    // member list counts as no match.
                    var member = offlineCache.Cache?.Members?.FirstOrDefault(x => (x.MembershipNo == code || x.CardNo == code) && x.Start < DateTime.Now.ToUniversalTime() && x.Expiry > DateTime.Now.ToUniversalTime());
                    if (member != null)
                    {
                        Dispatcher.BeginInvoke(new Action(async () =>
                                                          {
                                                              await ClubBrowser.ExecuteScriptAsync(
                                                               $"offlineCall('_Success', {JsonConvert.SerializeObject($"{member.FirstName} {member.LastName}")});");
                                                          }));
                    } 
                    else
                       
                    {
                        Dispatcher.BeginInvoke(new Action(async () =>
                                                          {
                                                              await ClubBrowser.ExecuteScriptAsync(
                                                               $"offlineCall('_Failure');");
                                                          }));
                    }

                    // The gate opens only for a matched member whose code carried a gate part.
                    if (member != null && gateNo != null)
                    {
                        OpenGateRequested(gateNo, true);
                    }

                    break;
                case "opengate":
                    // Binds to the one-argument overload, so force is true.
                    OpenGateRequested(message.Content);
                    break;
                    
            }
        }
    }

}
