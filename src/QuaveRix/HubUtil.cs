using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;

namespace QuaveRix
{
    /// <summary>
    /// A SignalR hub connection that the caller keeps alive by calling CheckConnection now and then.
    /// Every change of state is announced through StateChanged; Status() tells the state itself.
    /// </summary>
    public class HubUtil : IDisposable
    {
        private readonly string name;
        private readonly HubConnection connection;
        private Task starting = Task.CompletedTask;

        /// <summary>
        /// Raised with the hub's name and state whenever the connection starts, connects, fails or closes.
        /// </summary>
        public event Action<string> StateChanged;

        public HubUtil(string name, string hubUrl)
            : this(name, new HubConnectionBuilder().WithUrl(hubUrl).AddNewtonsoftJsonProtocol().Build())
        {
        }

        protected HubUtil(string name, HubConnection connection)
        {
            this.name = name;
            this.connection = connection;
            connection.Closed += error =>
            {
                RaiseStateChanged();
                return Task.CompletedTask;
            };
        }

        /// <summary>
        /// Registers a handler for a method that the server calls with one argument.
        /// </summary>
        public void On<T>(string methodName, Action<T> handler)
        {
            connection.On(methodName, handler);
        }

        /// <summary>
        /// Calls a hub method on the server and waits for it to finish.
        /// </summary>
        public Task Invoke(string methodName, params object[] args)
        {
            return connection.InvokeCoreAsync(methodName, args);
        }

        /// <summary>
        /// The connection's state: Disconnected, Connecting, Connected or Reconnecting.
        /// </summary>
        public string Status()
        {
            return connection.State.ToString();
        }

        /// <summary>
        /// Starts the connection when it is stopped and no start is under way. The start runs in the
        /// background; a failed one leaves the connection stopped, so the next call tries again.
        /// </summary>
        public void CheckConnection()
        {
            lock (connection)
            {
                if (connection.State != HubConnectionState.Disconnected || !starting.IsCompleted) return;
                starting = Task.Run(Start);
            }
        }

        private async Task Start()
        {
            var start = connection.StartAsync();
            RaiseStateChanged();
            try
            {
                await start;
            }
            catch (Exception)
            {
                // The state reads Disconnected again, which the handlers are told below.
            }
            RaiseStateChanged();
        }

        private void RaiseStateChanged()
        {
            StateChanged?.Invoke($"{name} {Status()}");
        }

        public void Dispose()
        {
            connection.DisposeAsync().AsTask().Wait();
        }
    }

    /// <summary>
    /// A hub at baseUrl/hubName that wants an access token. The token goes as it is (it already
    /// reads "bearer ...") in the Authorization header of every request.
    /// </summary>
    public class HubUtilv2 : HubUtil
    {
        public HubUtilv2(string name, string baseUrl, string hubName, string accessToken)
            : base(name, new HubConnectionBuilder()
                         .WithUrl($"{baseUrl.TrimEnd('/')}/{hubName}", options => options.Headers["Authorization"] = accessToken)
                         .AddNewtonsoftJsonProtocol()
                         .Build())
        {
        }
    }
}
