/*
 * Declares a WCF service contract with three request-reply operations, which take an int, a
 * CompositeType, or two ints.
 */
using System.ServiceModel;

namespace WcfServiceLibrary
{
    [ServiceContract]
    public interface ITestService
    {
        [OperationContract]
        string GetData(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [OperationContract]
        int Add(int a, int b);
    }
}
