/*
 * Hosts the panel's three REST services in this process and keeps them serving. Main takes the
 * base address from the first argument or a localhost default. Start builds one endpoint per
 * service, and Open creates and opens each host before Main prints its address.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading;
namespace GeneXus.Programs
{
   // The start: hosts the panel's three REST services, as IIS does where GeneXus deploys them, at <base>/rest/<operation name>.
   public class program
   {
      public static void Main( string[] args )
      {
         foreach ( WebServiceHost host in Start(args.Length > 0 ? args[0] : "http://localhost:8080") )
            Console.WriteLine(host.BaseAddresses[0]);
         // Never returns, so the opened hosts stay up until the process ends.
         Thread.Sleep(Timeout.Infinite);
      }

      public static WebServiceHost[] Start( string baseAddress )
      {
         Type[] services = { typeof(viewattractions_level_detail_services), typeof(viewattractions_level_detail_grid_attractions_big_services), typeof(viewattractions_level_detail_grid_attractions_small_services) };
         return services.Select(service => Open(service, baseAddress.TrimEnd('/') + "/rest/" + service.GetMethod("execute").GetCustomAttribute<OperationContractAttribute>( ).Name)).ToArray( );
      }

      static WebServiceHost Open( Type service, string address )
      {
         WebServiceHost host = new WebServiceHost(service, new Uri(address));
         host.Open( );
         return host;
      }
   }
}
