/*
 * Exposes viewattractions_level_detail as a JSON GET endpoint that takes gxid from the query
 * string. A request that passes the header check runs the procedure on the service context and
 * wraps its SDT in a REST interface. Rejected headers or a failed run give null, and Cleanup runs
 * in every case.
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
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.viewattractions_level_detail_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class viewattractions_level_detail_services : GxRestService
   {
      [OperationContract(Name="ViewAttractions_Level_Detail")]
      [System.ServiceModel.Web.WebInvoke(Method =  "GET" ,BodyStyle =  WebMessageBodyStyle.Bare ,ResponseFormat =  WebMessageFormat.Json ,UriTemplate = "/?gxid={gxid}")]
      public SdtViewAttractions_Level_DetailSdt_RESTInterface execute( string gxid )
      {
         // Created up front so that its sdt can serve as the initial value passed to execute.
         SdtViewAttractions_Level_DetailSdt_RESTInterface objSdtViewAttractions_Level_DetailSdt_RESTInterface = new SdtViewAttractions_Level_DetailSdt_RESTInterface();
         try
         {
            if ( ! ProcessHeaders("viewattractions_level_detail") )
               return null;
            viewattractions_level_detail worker = new viewattractions_level_detail( context) ;
            worker.IsMain = RunAsMain;
            // Parsed with a period as the decimal separator and cast to int.
            int aP0_gxid = (int)(NumberUtil.Val(gxid, "."));
            GeneXus.Programs.SdtViewAttractions_Level_DetailSdt aP1_GXM1ViewAttractions_Level_DetailSdt = objSdtViewAttractions_Level_DetailSdt_RESTInterface.sdt ;
            worker.execute(aP0_gxid, out aP1_GXM1ViewAttractions_Level_DetailSdt);
            worker.cleanup();
            // Wraps the SDT returned by execute rather than the one held by the first interface
            // object.
            objSdtViewAttractions_Level_DetailSdt_RESTInterface = new SdtViewAttractions_Level_DetailSdt_RESTInterface(aP1_GXM1ViewAttractions_Level_DetailSdt) ;
            return  objSdtViewAttractions_Level_DetailSdt_RESTInterface ;
         }
         catch ( Exception e )
         {
            // Errors go through WebException, after which the method returns null.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null;
      }

   }

}
