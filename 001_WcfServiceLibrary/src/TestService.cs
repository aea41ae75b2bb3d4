/*
 * Implements a minimal sample contract. Add returns the int sum, and GetData wraps the value in a
 * message. GetDataUsingDataContract rejects null and appends "Suffix" to StringValue when
 * BoolValue is set, then returns the same object.
 */
using System;
namespace WcfServiceLibrary
{
    public class TestService : ITestService
    {
        public int Add(int a, int b)
        {
            return a + b;
        }

        public string GetData(int value)
        {
            return string.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                throw new ArgumentNullException("composite");
            }
            if (composite.BoolValue)
            {
                composite.StringValue += "Suffix";
            }
            return composite;
        }
    }
}
