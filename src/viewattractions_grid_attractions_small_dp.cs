/*
 * Builds a fixed list of eight attraction cards for a small-attractions grid and hands it back to
 * the caller as a typed collection; nothing is read from a database or from input. A caller runs
 * execute (or executeUdp), which creates an empty collection, calls initialize and then
 * executePrivate. executePrivate appends each card with a layout name, image URLs resolved through
 * the current theme, a two-line title, a country and a rating. executePrivate finishes by calling
 * cleanup, which closes connections only when this instance owns its context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose only output is the collection in Gxm2rootcol; one instance is meant
	/// for one run, since executePrivate ends with cleanup.
	/// </summary>
	public class viewattractions_grid_attractions_small_dp : GXProcedure
	{
		/// <summary>
		/// Backing field for executeUdp's out argument, so that method can call execute and still
		/// return a value.
		/// </summary>
		private GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> aP0_Gxm2rootcol;
		/// <summary>
		/// The result collection; execute and executeSubmit replace it with a fresh empty one
		/// before each run, so earlier cards are not kept.
		/// </summary>
		private GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> Gxm2rootcol ;
		/// <summary>
		/// The card currently being filled; executePrivate points it at a new instance before each
		/// card's fields are set.
		/// </summary>
		private SdtViewAttractions_Grid_Attractions_Small_SDT Gxm1viewattractions_grid_attractions_small_sdt ;

      /// <summary>
      /// Standalone entry: creates its own context, loads data stores and sets a default theme, and
      /// marks the instance as main so cleanup closes its connections.
      /// </summary>
      public viewattractions_grid_attractions_small_dp( )
			: base()
		{
			context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
         context.SetDefaultTheme("Carmine") ;
		}

		/// <summary>
		/// Entry for use inside another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public viewattractions_grid_attractions_small_dp( IGxContext context )
			: base()
		{
			this.context = context ;
			IsMain = false ;
		}

		/// <summary>
		/// Runs on the calling thread; the same collection object that executePrivate fills is
		/// returned through the out parameter.
		/// </summary>
		public void execute( out GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT>( context, "ViewAttractions_Grid_Attractions_Small_SDT", "TravelAgencyAngular17") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Wrapper for callers that want a return value instead of an out parameter; it returns the
		/// same reference that execute stored.
		/// </summary>
		public GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> executeUdp( )
		{
			this.execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol ;
		}

		/// <summary>
		/// Runs the build on a second instance through Submit instead of on the calling thread.
		/// </summary>
		public void executeSubmit( out GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT> aP0_Gxm2rootcol )
		{
			viewattractions_grid_attractions_small_dp objviewattractions_grid_attractions_small_dp;
			objviewattractions_grid_attractions_small_dp = new viewattractions_grid_attractions_small_dp();
			// The new instance gets its own empty collection, created in this instance's context,
			// and copies this context's submit settings before initialize runs.
			objviewattractions_grid_attractions_small_dp.Gxm2rootcol = new GXBaseCollection<SdtViewAttractions_Grid_Attractions_Small_SDT>( context, "ViewAttractions_Grid_Attractions_Small_SDT", "TravelAgencyAngular17") ;
			objviewattractions_grid_attractions_small_dp.context.SetSubmitInitialConfig(context);
			objviewattractions_grid_attractions_small_dp.initialize();
			// Submit passes the second instance as stateInfo, and executePrivateCatch runs
			// executePrivate on it.
			Submit( executePrivateCatch,objviewattractions_grid_attractions_small_dp);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Callback for Submit; stateInfo must be an instance of this class, or the cast throws.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((viewattractions_grid_attractions_small_dp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log before it propagates; the bare throw
				// keeps the original stack trace.
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Appends the cards in a fixed order: each block creates an instance, adds it to
		/// Gxm2rootcol, then sets its fields. The eight blocks differ only in image id, title,
		/// country and rating.
		/// </summary>
		void executePrivate( )
		{
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			// The card goes into the collection first, and its fields are assigned after that.
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			// The image id is resolved to a path under the current theme and then turned into a
			// URL, so a theme change can change the resolved image.
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "88b1206e-da9e-42ae-a8f3-6dd263ff11cd", "", context.GetTheme( )));
			// The title is split across two lines by inserting the platform newline between its
			// two words.
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Rifugio"+ StringUtil.NewLine() +"Nuvolau";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "ITALY";
			// The location and star icons use the same two ids on every card, so all cards share
			// those images.
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			// Ratings are whole numbers; in this list they are 5 or 4.
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 5;
			// A new instance is needed for each card; reusing the previous one would change a card
			// that is already in the collection.
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "6b54f5ef-86b7-40c3-bb34-0c7fba854e54", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "London"+ StringUtil.NewLine() +"Towers";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "UNITED KINGDOM";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "9f865be0-f921-4ecc-ad79-7888bf14fe02", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Cinque"+ StringUtil.NewLine() +"Terre";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "ITALY";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "87238b2c-9098-4f63-8629-2e55cd763f36", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Sacre"+ StringUtil.NewLine() +"Coeur";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "FRANCE";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 5;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "db5f1634-4e2d-49ca-9d8b-06acab99bc46", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Statue of"+ StringUtil.NewLine() +"Liberty";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "USA";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "8118304e-e53c-4a86-a6ae-8871fb5a1c60", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Taj"+ StringUtil.NewLine() +"Mahal";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "INDIA";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "fc8e85f5-712f-4e32-84b5-2fdcfdc21913", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Chichen"+ StringUtil.NewLine() +"Itza";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "MEXICO";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_small_sdt, 0);
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Layout = "Attractionsmall";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath( "937518e3-c7f3-448b-afc9-c7804b00e3be", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_name = "Easter"+ StringUtil.NewLine() +"Island";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_location = "CHILE";
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Location_icon = context.convertURL( context.GetImagePath( "05d713a5-e2ac-445b-a1af-ff1fe6283d68", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath( "1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_small_sdt.gxTpr_Attraction_rating = 4;
			// cleanup runs at the end of every executePrivate call, whether the instance runs
			// directly or through Submit.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a main instance, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			   CloseOpenCursors();
			   // Instances built with a caller's context have IsMain false, so the shared
			   // connections stay open for the caller.
			   if ( IsMain )
			   {
				   context.CloseConnections();
			   }
			   ExitApp();
		}

		/// <summary>
		/// Has no body because this procedure opens no cursors; cleanup still calls it.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Called before executePrivate by both execute and executeSubmit.
		/// </summary>
		public override void initialize( )
		{
			Gxm1viewattractions_grid_attractions_small_sdt = new SdtViewAttractions_Grid_Attractions_Small_SDT(context);
			// Sets the context's error code to zero before the run.
			context.Gx_err = 0;
		}

	}

}
