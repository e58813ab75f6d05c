/*
 * On load, reads the "HubUrl" node from the application settings, builds a SignalR connection and
 * an "OrderHub" proxy, then starts the connection, showing any start failure in a message box.
 */
using System;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;


namespace VELRIVEX.Ambrosia.V1._5
{
    public partial class Form1 : Form
    {
        HubConnection _signalRConnection;
        IHubProxy _hubProxy;
        public Form1()
        {
            InitializeComponent();
        }

        private async void Form1_Load(object sender, EventArgs e)
        {
            var uri = VELRIVEX.Utils.AppSite.Instance.GetNodeValueByName("HubUrl");
            _signalRConnection = new HubConnection(uri, false);
            _hubProxy = _signalRConnection.CreateHubProxy("OrderHub");
        
            try
            {
                // Because the handler is async void, catching here keeps a failed start from
                // escaping to the UI thread.
                await _signalRConnection.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
