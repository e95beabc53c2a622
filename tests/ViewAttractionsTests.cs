/*
 * Runs the program's three REST services on a local port and checks their JSON answers end to end,
 * and calls the two data providers directly. One Services fixture starts the hosts once for the
 * whole class, so every test talks to the same running services. The web session is a single store
 * for the whole process, so a new GxContext's session reads what the services wrote, and a test
 * can inspect the session after a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;
namespace GeneXus.Programs.Tests
{
   // The three services as the program hosts them, called over HTTP.
   public class Services : IDisposable
   {
      public const string BaseAddress = "http://localhost:18080";
      /// <summary>
      /// xUnit builds this fixture once for the test class and disposes it afterwards, so the port
      /// is bound only once.
      /// </summary>
      readonly WebServiceHost[] hosts = program.Start(BaseAddress);

      public void Dispose( )
      {
         foreach ( WebServiceHost host in hosts )
            host.Close( );
      }
   }

   public class ViewAttractionsTests : IClassFixture<Services>
   {
      static readonly string NewLine = Environment.NewLine;
      const string Big = "ViewAttractions_Level_Detail_Grid_attractions_Big";
      const string Small = "ViewAttractions_Level_Detail_Grid_Attractions_Small";

      /// <summary>
      /// JavaScriptSerializer turns JSON objects into Dictionary&lt;string, object&gt;, arrays into
      /// object[] and whole numbers into int. WebClient throws WebException on an error status.
      /// </summary>
      static object Get( string path )
      {
         using ( WebClient web = new WebClient( ) )
            return new JavaScriptSerializer( ).DeserializeObject(web.DownloadString(Services.BaseAddress + "/rest/" + path));
      }

      /// <summary>
      /// The answer must be a JSON array of objects, or the casts throw.
      /// </summary>
      static Dictionary<string, object>[] Rows( string grid, string query )
      {
         return ((object[])Get(grid + "/?" + query)).Cast<Dictionary<string, object>>( ).ToArray( );
      }

      /// <summary>
      /// Each row holds its SDT as a nested object under the key attraction.
      /// </summary>
      static string[] Names( Dictionary<string, object>[] rows, string attraction )
      {
         return rows.Select(row => (string)((Dictionary<string, object>)row[attraction])["Attraction_name"]).ToArray( );
      }

      [Fact]
      public void LevelDetailAnswersThePanelAndSetsUpTheGridsInTheSession( )
      {
         Dictionary<string, object> panel = (Dictionary<string, object>)Get("ViewAttractions_Level_Detail/?gxid=7");
         Assert.Equal("The new age of" + NewLine + "EXPLORATION", panel["Title"]);
         Assert.Equal("FLIGHTS", panel["Trips_tag"]);
         Assert.Equal("Let us help you" + NewLine + "plan the perfect trip", panel["Let_us_help_you_plan"]);
         // GetImagePath gives "Resources/Carmine/" plus the id, and convertURL puts "/" in front,
         // so the expected path is that id under /Resources/Carmine.
         Assert.Equal("/Resources/Carmine/8f199071-ff26-427d-a4c8-3157dc52da3b", panel["Logo"]);
         Assert.Equal("", panel["Logo_gxi"]);
         GeneXus.Http.IGxSession session = new GxContext( ).GetSession( );
         // The gxid appears right-aligned in eight characters, "       7", which is what
         // StringUtil.Str gives for 7 with len 8 and dec 0.
         Assert.Equal("true", session.Get("gxid_       7"));
         // The grid SDTs are stored as JSON with default values, so the rating is 0 and the icon
         // is "".
         Assert.Contains("\"Attraction_rating\":0", session.Get("gxid_       7gxvar_Viewattractions_grid_attractions_big_sdt"));
         Assert.Contains("\"Location_icon\":\"\"", session.Get("gxid_       7gxvar_Viewattractions_grid_attractions_small_sdt"));
      }

      [Fact]
      public void BigGridAnswersItsRowsOnTheFirstPageOnly( )
      {
         Get("ViewAttractions_Level_Detail/?gxid=3");
         Dictionary<string, object>[] rows = Rows(Big, "start=0&count=10&gxid=3");
         string louvre = "Louvre" + NewLine + "Experience", glenfinnan = "Glenfinnan" + NewLine + "Viaduct";
         // The names repeat on purpose: six rows come back, and three of them share two
         // attractions.
         Assert.Equal(new[] { louvre, glenfinnan, "Eiffel" + NewLine + "Tower", glenfinnan, louvre, louvre }, Names(rows, "Viewattractions_grid_attractions_big_sdt"));
         Dictionary<string, object> eiffel = (Dictionary<string, object>)rows[2]["Viewattractions_grid_attractions_big_sdt"];
         // The rating comes back as an int, so it is compared with the int 5 and not with a short.
         Assert.Equal(5, eiffel["Attraction_rating"]);
         Assert.Equal("/Resources/Carmine/c5feb298-1ee9-43c4-83f3-9b10a3513aad", eiffel["Attraction_image"]);
         // Gxdynprop is compared as text: a string holding a JSON-like array.
         Assert.Equal("[ [\"Grid_attractions_big\",\"Itemlayout\",\"Attractionbig1\"] ]", rows[2]["Gxdynprop"]);
         Assert.Equal("/Resources/Carmine/6eb3a5d9-2799-4838-a5ae-95b994d00937", rows[2]["Location_white_icon"]);
         // A request with start 1 gets an empty array, not rows two to six.
         Assert.Empty(Rows(Big, "start=1&count=10&gxid=3"));
      }

      [Fact]
      public void SmallGridAnswersItsRows( )
      {
         // This test does not call the level detail first, and xUnit does not fix the order of
         // tests, so it must not rely on gxid 3 being set up by another test.
         Dictionary<string, object>[] rows = Rows(Small, "start=0&count=10&gxid=3");
         Assert.Equal(8, rows.Length);
         Assert.Equal("Rifugio" + NewLine + "Nuvolau", Names(rows, "Viewattractions_grid_attractions_small_sdt")[0]);
         Assert.Equal("Easter" + NewLine + "Island", Names(rows, "Viewattractions_grid_attractions_small_sdt")[7]);
         Assert.Equal("[ [\"Grid_attractions_small\",\"Itemlayout\",\"Attractionsmall\"] ]", rows[7]["Gxdynprop"]);
         Assert.Equal("/Resources/Carmine/05d713a5-e2ac-445b-a1af-ff1fe6283d68", rows[7]["Location_icon"]);
      }

      [Fact]
      public void DataProvidersAnswerTheirAttractions( )
      {
         GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> big;
         // The big provider answers through an out parameter and the small one through executeUdp.
         // Item counts from 1, so Item(3) is the third row, Eiffel Tower, which also appears as
         // rows[2] over REST.
         new viewattractions_grid_attractions_big_dp(new GxContext( )).execute(out big);
         Assert.Equal(6, big.Count);
         Assert.Equal("PARIS, FRANCE", big.Item(3).gxTpr_Attraction_location);
         GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> small = new viewattractions_grid_attractions_small_dp( ).executeUdp( );
         Assert.Equal(8, small.Count);
         Assert.Equal("Statue of" + NewLine + "Liberty", small.Item(5).gxTpr_Attraction_name);
         // The theme is Carmine because that is the theme a new GxContext starts with.
         Assert.Equal("/Resources/Carmine/db5f1634-4e2d-49ca-9d8b-06acab99bc46", small.Item(5).gxTpr_Attraction_image);
      }

      [Fact]
      public void GridAnswersItsRowsForAGxidThatTheLevelDetailNeverSetUp( )
      {
         Assert.Equal(6, Rows(Big, "start=0&count=10&gxid=abc").Length);
      }

      [Fact]
      public void AFailedRequestAnswersHttp500AndTheServicesGoOn( )
      {
         // WebClient throws WebException for the 500, and its Response carries the status code.
         WebException failed = Assert.Throws<WebException>(( ) => Get("ViewAttractions_Level_Detail/?gxid=99999999999"));
         Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)failed.Response).StatusCode);
         // A later request on the same hosts still gets its rows, which shows the failure did not
         // stop the services.
         Assert.Equal(8, Rows(Small, "start=0&count=10&gxid=4").Length);
      }
   }
}
