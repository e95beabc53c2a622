/*
 * Exposes the small-attraction grid rows as a JSON GET endpoint, taking start, count and gxid from
 * the query string. execute checks the request headers and converts the strings to numbers. It
 * then runs the procedure on the request's context and wraps the resulting collection for the REST
 * response.
 */
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
namespace GeneXus.Programs
{
	[ServiceContract(Namespace = "GeneXus.Programs.viewattractions_level_detail_grid_attractions_small_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class viewattractions_level_detail_grid_attractions_small_services : GxRestService
	{
		[OperationContract(Name="ViewAttractions_Level_Detail_Grid_Attractions_Small")]
		[WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/?start={start}&count={count}&gxid={gxid}")]
		public GxGenericCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item_RESTInterface> execute(string start ,
		                                                                                                                 string count ,
		                                                                                                                 string gxid )
		{
			try
			{
				// If header processing fails, the method returns null immediately. The finally
				// block still calls Cleanup.
				if ( ! ProcessHeaders("viewattractions_level_detail_grid_attractions_small") )
				{
					return null;
				}
				viewattractions_level_detail_grid_attractions_small worker = new viewattractions_level_detail_grid_attractions_small(context);
				// RunAsMain decides whether the worker's cleanup closes connections.
				worker.IsMain = RunAsMain;
				// NumberUtil.Val parses using "." as the decimal separator. The cast drops any
				// fraction, so "2.9" becomes 2.
				long aP0_start = (long)(NumberUtil.Val( start, "."));
				long aP1_count = (long)(NumberUtil.Val( count, "."));
				int aP2_gxid = (int)(NumberUtil.Val( gxid, "."));
				GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item> aP3_GXM4RootCol = new GXBaseCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item>();
				worker.execute(aP0_start, aP1_count, aP2_gxid, out aP3_GXM4RootCol);
				// The worker is cleaned up before the response is built. The service's own Cleanup
				// runs in finally.
				worker.cleanup();
				return new GxGenericCollection<SdtViewAttractions_Level_Detail_Grid_Attractions_SmallSdt_Item_RESTInterface>(aP3_GXM4RootCol);
			}
			catch (Exception e)
			{
				// The exception goes to WebException, and the method then returns null.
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
