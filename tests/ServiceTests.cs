/*
 * Tests the service contracts end to end by hosting a stub implementation in-process over
 * BasicHttpBinding and calling it through a channel proxy. Open starts the host and returns the
 * proxy, and each test disposes the host afterwards. The checks cover return values, a ref
 * parameter coming back changed, a fault reaching the client and an array of Param arriving
 * intact.
 */
using System;
using System.Linq;
using System.ServiceModel;
using AccountingWash.Services;
using Xunit;

public class ServiceTests
{
    class Shop : IShopClientWS
    {
        /// <summary>
        /// Static because the host, not the test, creates the Shop instance that serves the call.
        /// </summary>
        public static string got;
        /// <summary>
        /// For "txn-1" and 60 this gives 5 + 60 = 65.
        /// </summary>
        public int updateBill(string login, string password, string txn, int status) { return txn.Length + status; }
        public int updateBillExt(string login, string password, string txn, int status, Param[] @params) { got = string.Join(",", @params.Select(p => p.name + p.value)); return status; }
    }

    class Program : IProgramWS
    {
        public int activate(programInfo request) { throw new FaultException("refused"); }
        public int error(errorInfo request) { return 2; }
        /// <summary>
        /// The ref value travels back to the caller, so "t" becomes "t-1".
        /// </summary>
        public int import(taskInfo request, ref string id) { id += "-1"; return 3; }
        public int remove(string id, string app) { return (id + app).Length; }
    }

    static T Open<T>(Type service, out ServiceHost host)
    {
        // Both tests use port 8731, and the type name keeps their paths apart.
        var url = "http://127.0.0.1:8731/" + service.Name;
        host = new ServiceHost(service, new Uri(url));
        host.AddServiceEndpoint(typeof(T), new BasicHttpBinding(), "");
        host.Open();
        return ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(url));
    }

    [Fact]
    public void ShopClientTakesBillUpdates()
    {
        ServiceHost host;
        var shop = Open<IShopClientWS>(typeof(Shop), out host);
        using (host)
        {
            Assert.Equal(65, shop.updateBill("lg", "pw", "txn-1", 60));
            Assert.Equal(150, shop.updateBillExt("lg", "pw", "txn-1", 150, new[] { new Param { name = "a", value = "1" }, new Param { name = "b", value = "2" } }));
            Assert.Equal("a1,b2", Shop.got);
        }
    }

    [Fact]
    public void ProgramServiceAnswersEachCall()
    {
        ServiceHost host;
        var program = Open<IProgramWS>(typeof(Program), out host);
        using (host)
        {
            Assert.Throws<FaultException>(() => program.activate(new programInfo()));
            Assert.Equal(2, program.error(new errorInfo()));
            var id = "t";
            Assert.Equal(3, program.import(new taskInfo(), ref id));
            Assert.Equal("t-1", id);
            Assert.Equal(7, program.remove(id, "wash"));
        }
    }
}
