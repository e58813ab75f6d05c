/*
 * Wraps a SignalR hub connection for one device: the constructor connects to OrderHub at the
 * configured HubUrl and blocks until connected, after which each send method invokes a hub method
 * with the device name.
 */
using Microsoft.AspNet.SignalR.Client;
using System;
using System.Threading.Tasks;

namespace VELRIVEX.Ambrosia.V1._5.SignalR
{
    public class SignalRMasterClient
    {

        public String Device { set; get; }
        public HubConnection Connection { set; get; }
        public IHubProxy Hub { set; get; }

        //Constructor de la clase
        public SignalRMasterClient(String device)
        {
            Device = device;
            // false keeps the configured URL as given, without appending the default /signalr
            // path.
            Connection = new HubConnection(VELRIVEX.Utils.AppSite.Instance.GetNodeValueByName("HubUrl"), false);
            Hub = Connection.CreateHubProxy("OrderHub");
            Connection.Start().Wait();
        }

        //Aca enviamos los mensajes
        public async Task SendOrder(Int32 iData)
        {
            await Hub.Invoke("SendOrder", Device, iData);
        }
        //Aca enviamos los mensajes
        public async Task PayOrder()
        {
            await Hub.Invoke("listenPayOrder", Device, 25);
        }
    }
}
