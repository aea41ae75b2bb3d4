/*
 * COM-visible test class. Add sends two integers to a WCF test service over basic HTTP at a fixed
 * localhost endpoint. Error and Dispose both always throw.
 */
using System;
using System.ServiceModel;

namespace TortaTec
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EC0161BF-A02B-4802-935E-3AF7DC60E658")]
    public class Test : ITest, IDisposable
    {
        public int Add(int a, int b)
        {
            // Each call builds its own client and closes it once the sum has come back.
            var client = new TestService.TestServiceClient(new BasicHttpBinding(), new EndpointAddress("http://localhost:8733/GarbedorCloudConnector/TestService"));

            var sum = client.Add(a, b);
            client.Close();
            return sum;

        }

        public void Error()
        {
            throw new Exception("Moje chyba sorry");
        }

        public void Dispose()
        {
            throw new Exception("Dispose");
        }
    }
}
