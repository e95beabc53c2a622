/*
 * Exposes the big attractions grid procedure as a JSON GET endpoint that takes start, count and
 * gxid from the query string. Each request checks headers, runs
 * viewattractions_level_detail_grid_attractions_big on the service context and returns its items
 * wrapped in REST interface types. It returns null when the headers are rejected or the run fails.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.viewattractions_level_detail_grid_attractions_big_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class viewattractions_level_detail_grid_attractions_big_services : GxRestService
   {
      [OperationContract(Name="ViewAttractions_Level_Detail_Grid_attractions_Big")]
      [System.ServiceModel.Web.WebInvoke(Method =  "GET" ,BodyStyle =  WebMessageBodyStyle.Bare ,ResponseFormat =  WebMessageFormat.Json ,UriTemplate = "/?start={start}&count={count}&gxid={gxid}")]
      public GxGenericCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item_RESTInterface> execute( string start ,
                                                                                                                      string count ,
                                                                                                                      string gxid )
      {
         try
         {
            // A false result ends the request with null before any parameter is read.
            if ( ! ProcessHeaders("viewattractions_level_detail_grid_attractions_big") )
               return null;
            viewattractions_level_detail_grid_attractions_big worker = new viewattractions_level_detail_grid_attractions_big( context) ;
            // RunAsMain decides whether the worker's cleanup closes the shared context's
            // connections.
            worker.IsMain = RunAsMain;
            // Query text is parsed with a period as the decimal separator and then cast to the
            // procedure's integer types.
            long aP0_start = (long)(NumberUtil.Val(start, "."));
            long aP1_count = (long)(NumberUtil.Val(count, "."));
            int aP2_gxid = (int)(NumberUtil.Val(gxid, "."));
            // This empty collection is only an initial value; execute replaces it through the out
            // parameter.
            GXBaseCollection<GeneXus.Programs.SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item> aP3_GXM4RootCol = new GXBaseCollection<GeneXus.Programs.SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item>() ;
            worker.execute(aP0_start, aP1_count, aP2_gxid, out aP3_GXM4RootCol);
            worker.cleanup();
            return new GxGenericCollection<SdtViewAttractions_Level_Detail_Grid_attractions_BigSdt_Item_RESTInterface>( aP3_GXM4RootCol) ;
         }
         catch ( Exception e )
         {
            // Hands the exception to the service's error handling; execution then falls through to
            // the final return null.
            WebException(e);
         }
         finally
         {
            // Runs on every path, including the early null return after the header check.
            Cleanup();
         }
         return null;
      }

   }

}
