/*
 * Installs a custom WCF instance provider so that service instances are created by this code
 * rather than by the default activation. When the host applies dispatch behaviors,
 * InstanceProviderBehaviorAttribute puts an InstanceProvider on every non-system endpoint. The
 * provider then constructs a new WcfApiService for each instance request and decrements the shared
 * WcfApiService.Instances counter when WCF releases an instance.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace WcfServiceLibrary
{
    class InstanceProvider : IInstanceProvider
    {
        public object GetInstance(InstanceContext instanceContext, Message message)
        {
            return new WcfApiService();
        }

        public object GetInstance(InstanceContext instanceContext)
        {
            // Delegates with a null message, which the two-argument overload ignores.
            return GetInstance(instanceContext, null);
        }

        public void ReleaseInstance(InstanceContext instanceContext, object instance)
        {
            // Interlocked keeps the shared counter consistent when instances are released on
            // different threads. The instance itself is not disposed here.
            Interlocked.Decrement(ref WcfApiService.Instances);
        }
    }

    /// <summary>
    /// Sets an InstanceProvider on every service endpoint.
    /// </summary>
    public class InstanceProviderBehaviorAttribute : Attribute, IServiceBehavior
    {
        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher endpointDispatcher in dispatcher.Endpoints)
                {
                    // Skip system endpoints
                    if (!endpointDispatcher.IsSystemEndpoint)
                    {
                        // Set class that handle calls for each service endpoint
                        endpointDispatcher.DispatchRuntime.InstanceProvider = new InstanceProvider();
                    }
                }
            }
        }

        /// <summary>
        /// Neither binding parameters nor validation are needed; ApplyDispatchBehavior does all the
        /// work.
        /// </summary>
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }

}
