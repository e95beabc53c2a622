// Stands in for GeneXus's runtime (GeneXus.Utils): a small working replacement, written from this project's calls.
using System;
using System.Net;
using System.ServiceModel.Web;
using GeneXus.Application;
namespace GeneXus.Utils
{
   public class GxRestService
   {
      protected IGxContext context;

      public GxRestService( )
      {
         context = new GxContext( );
      }

      // Each REST call is the main program of its own context.
      protected bool RunAsMain
      {
         get { return true; }
      }

      // These services read no header: every request may go on.
      protected bool ProcessHeaders( string name )
      {
         return true;
      }

      // The request is answered with HTTP 500.
      protected void WebException( Exception e )
      {
         GXUtil.SaveToEventLog(GetType( ).Name, e);
         WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.InternalServerError;
      }

      protected void Cleanup( )
      {
         context.CloseConnections( );
      }
   }
}
