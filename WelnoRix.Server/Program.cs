/*
 * Hosts each service listed under system.serviceModel/services: its name is resolved in the
 * assembly holding ObjectOp, opened as a ServiceHost and its endpoint addresses printed, then the
 * process waits for Ctrl+C and closes the hosts.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Threading;

namespace WelnoRix.Server
{
    /// <summary>
    /// 服务宿主: App.config 中每个 service 一个 ServiceHost, 运行到进程结束
    /// </summary>
    class Program
    {
        static void Main()
        {
            ServicesSection services = (ServicesSection)ConfigurationManager.GetSection("system.serviceModel/services");
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (ServiceElement service in services.Services)
            {
                // Passing true makes GetType throw on a name missing from that assembly, which
                // ends startup.
                ServiceHost host = new ServiceHost(typeof(ObjectOp).Assembly.GetType(service.Name, true));
                host.Open();
                hosts.Add(host);
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine(endpoint.Address);
            }
            Console.WriteLine("WelnoRix.Server ready");
            ManualResetEvent stop = new ManualResetEvent(false);
            // Setting Cancel keeps the process alive, so the Close calls below still run.
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            hosts.ForEach(h => h.Close());
        }
    }
}
