/*
 * Tests the order hub path: each test starts a local OrderHubServer on a fresh loopback port, or
 * picks a port with nothing listening, and points AppSite's HubUrl at it. It then drives the cash
 * client, the Cobrar screen or Form1 and checks what the server recorded or what messages the UI
 * showed. The first test also listens as a second client to confirm the hub relays SendOrder to
 * other connections. The last test expects the connection error text to reach the user when
 * nothing is listening.
 */
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.AspNet.SignalR.Client;
using VELRIVEX.Ambrosia.V1._5;
using VELRIVEX.Ambrosia.V1._5.SignalR;
using VELRIVEX.Ambrosia.V1._5.WF;
using VELRIVEX.Stubs;
using VELRIVEX.Utils;
using Xunit;

namespace VELRIVEX.Ambrosia.Tests
{
    public class OrderHubTests
    {
        [Fact]
        public async Task SignalRMasterClient_sends_orders_and_payments_to_the_hub_in_AppSite()
        {
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (OrderHubServer hub = new OrderHubServer(prefix))
            {
                hub.Start();
                AppSite.Instance.SetNodeValue("HubUrl", prefix + "signalr");
                HubConnection kitchen = new HubConnection(prefix + "signalr", false);
                TaskCompletionSource<string> heard = new TaskCompletionSource<string>();
                // The kitchen side completes the task on the first SendOrder broadcast;
                // TrySetResult keeps a second broadcast from throwing.
                kitchen.CreateHubProxy("OrderHub").On<string, int>("SendOrder", (device, data) => heard.TrySetResult(device + ":" + data));
                await kitchen.Start();

                SignalRMasterClient client = new SignalRMasterClient("CAJA-01");
                // The state is checked right after construction, so the constructor must already
                // have connected to the HubUrl set above.
                Assert.Equal(ConnectionState.Connected, client.Connection.State);
                await client.SendOrder(5);
                await client.PayOrder();
                // Waits up to 10 seconds; if the delay finishes first, WhenAny returns the delay
                // task and Assert.Same fails.
                Assert.Same(heard.Task, await Task.WhenAny(heard.Task, Task.Delay(10000)));
                client.Connection.Stop();
                kitchen.Stop();

                OrderHubServer.Invocation[] received = hub.Invocations.ToArray();
                // Order matters: the order call must reach the server before the payment call.
                Assert.Equal(new[] { "SendOrder", "listenPayOrder" }, received.Select(i => i.Method));
                Assert.All(received, i => Assert.Equal("OrderHub", i.Hub));
                Assert.Equal(new object[] { "CAJA-01", 5 }, received[0].Arguments);
                // PayOrder is called without arguments, yet the hub receives 25 as its second
                // argument alongside the device name.
                Assert.Equal(new object[] { "CAJA-01", 25 }, received[1].Arguments);
                Assert.Equal("CAJA-01:5", heard.Task.Result);
            }
        }

        [Fact]
        public void Cobrar_in_a_cloud_install_sends_SendOrder_after_a_sale()
        {
            // The cash screen is prepared before the hub exists, so only the Cobrar step depends
            // on HubUrl and DataType.
            Caja.Cargar();
            string prefix = "http://127.0.0.1:" + TestPorts.Next() + "/";
            using (OrderHubServer hub = new OrderHubServer(prefix))
            {
                hub.Start();
                // SendOrder is expected only in a Cloud install; the finally block sets DataType
                // back to Local.
                AppSite.Instance.SetNodeValue("DataType", "Cloud");
                AppSite.Instance.SetNodeValue("HubUrl", prefix + "signalr");
                try
                {
                    int pedido = Caja.Pedido();
                    Cobrar cobrar = Caja.Abrir(pedido);
                    Caja.Pagar(cobrar, 1, "60.00");
                    Caja.Cobrar(cobrar);

                    // Waits until the Cobrar form is gone, reading IsDisposed on the UI thread
                    // through Ui.Run.
                    Caja.Esperar(() => Ui.Run(() => cobrar.IsDisposed));
                    Assert.Equal(new[] { Caja.Confirmar }, Ui.Mensajes);
                    Assert.Single(Caja.Ventas(pedido));
                    // Single also fails if Cobrar sent SendOrder more than once for the sale.
                    Assert.Equal(new object[] { "20100000001", 0 }, hub.Invocations.Single(i => i.Method == "SendOrder").Arguments);

                    // The hub goes away after the screen connected: the stored sale is still printed
                    // and the screen cleared, so it can't be stored twice.
                    int otro = Caja.Pedido();
                    Cobrar segundo = Caja.Abrir(otro);
                    // The server is disposed after the second screen opened but before payment, so
                    // only the send step meets a missing hub.
                    hub.Dispose();
                    Caja.Pagar(segundo, 1, "60.00");
                    Caja.Cobrar(segundo);

                    Caja.Esperar(() => Ui.Run(() => segundo.IsDisposed));
                    // The failed send adds messages on top of the first sale's one confirmation,
                    // three in all, while the sale is still stored once and a second ticket
                    // printed.
                    Assert.Equal(3, Ui.Mensajes.Count);
                    Assert.Single(Caja.Ventas(otro));
                    Assert.Equal(2, Caja.Tickets().Length);
                }
                finally
                {
                    AppSite.Instance.SetNodeValue("DataType", "Local");
                    Caja.Cerrar();
                }
            }
        }

        [Fact]
        public async Task Form1_shows_the_error_when_the_hub_is_not_there()
        {
            string url = "http://127.0.0.1:" + TestPorts.Next() + "/signalr";
            AppSite.Instance.SetNodeValue("HubUrl", url);
            // The same connection attempt is made directly first, so the expected text is whatever
            // exception message the SignalR client gives for a port with no listener.
            HttpRequestException error = await Assert.ThrowsAsync<HttpRequestException>(() => new HubConnection(url, false).Start());

            // Clears earlier messages so the wait below starts from zero.
            Ui.Limpiar();
            Form1 form = Ui.Run(() => { Form1 f = new Form1(); f.Show(); return f; });
            // Polls every 100 ms, up to 600 times (about 60 seconds), until Form1 shows any
            // message.
            for (int i = 0; i < 600 && Ui.Mensajes.Count == 0; i++) Thread.Sleep(100);
            Ui.Run(() => form.Close());
            Assert.Equal(new[] { error.Message }, Ui.Mensajes);
        }
    }
}
