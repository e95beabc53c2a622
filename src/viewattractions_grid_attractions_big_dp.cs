/*
 * Builds a fixed list of six attraction items for a large-card grid and returns it through an out
 * parameter. execute creates the result collection, calls initialize, then executePrivate.
 * executePrivate adds each item to the collection and then sets that item's fields, and it ends by
 * calling cleanup. executeSubmit prepares a separate instance and runs executePrivate through
 * Submit, using a wrapper that logs exceptions. No data store is queried: every value is either a
 * literal or an image URL resolved against the current theme.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
	public class viewattractions_grid_attractions_big_dp : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates its own context, loads the data stores and sets a
		/// default theme. It marks the instance as main so that cleanup closes the connections this
		/// instance opened.
		/// </summary>
		public viewattractions_grid_attractions_big_dp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested entry point. It reuses the caller's context and clears IsMain, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public viewattractions_grid_attractions_big_dp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> aP0_Gxm2rootcol )
		{
			// The collection must exist before executePrivate runs, because every item is added to
			// it there.
			this.Gxm2rootcol = new GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT>( context, "ViewAttractions_Grid_attractions_Big_SDT", "TravelAgencyAngular17");
			initialize();
			executePrivate();
			// The out parameter receives the collection that executePrivate filled.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> executeUdp( )
		{
			// The aP0_Gxm2rootcol field is only the out target required by execute's signature.
			// The value returned is Gxm2rootcol, which holds the same collection once execute
			// finishes.
			execute(out aP0_Gxm2rootcol);
			return Gxm2rootcol;
		}

		public void executeSubmit( out GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> aP0_Gxm2rootcol )
		{
			// The work runs on a new instance built with the parameterless constructor, so it has
			// its own context. SetSubmitInitialConfig then copies initial settings from this
			// instance's context into it.
			viewattractions_grid_attractions_big_dp objviewattractions_grid_attractions_big_dp;
			objviewattractions_grid_attractions_big_dp = new viewattractions_grid_attractions_big_dp();
			objviewattractions_grid_attractions_big_dp.Gxm2rootcol = new GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT>( context, "ViewAttractions_Grid_attractions_Big_SDT", "TravelAgencyAngular17");
			objviewattractions_grid_attractions_big_dp.context.SetSubmitInitialConfig(context);
			objviewattractions_grid_attractions_big_dp.initialize();
			Submit( executePrivateCatch,objviewattractions_grid_attractions_big_dp);
			// The out value is read from this instance's Gxm2rootcol, not from the collection on
			// the submitted instance.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Callback passed to Submit. stateInfo is the prepared instance. Any exception is written
		/// to the event log under "Design" and then rethrown with throw, which keeps the original
		/// stack.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((viewattractions_grid_attractions_big_dp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each item is added before its properties are set. The variable is then reassigned to
			// a new instance for the next entry, so the six entries are separate objects.
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			// All six items use the same layout name, so every entry is shown with one item
			// layout.
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			// The image is looked up by its identifier under the current theme, and convertURL
			// turns the path into the URL sent to the client.
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("b2f6195a-df69-4ff6-ad8c-2faaf335dd4c", "", context.GetTheme( )));
			// StringUtil.NewLine splits the name over two lines.
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Louvre"+StringUtil.NewLine( )+"Experience";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "PARIS, FRANCE";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			// The rating is a plain integer. Items here carry 4, apart from one that carries 5.
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 4;
			// Reassigning the variable starts the next item. The previous item stays in the
			// collection.
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("733afa75-1783-4e51-9dfe-86de0438618e", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Glenfinnan"+StringUtil.NewLine( )+"Viaduct";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "UNITED KINGDOM";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("c5feb298-1ee9-43c4-83f3-9b10a3513aad", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Eiffel"+StringUtil.NewLine( )+"Tower";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "PARIS, FRANCE";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			// This is the one item rated 5.
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 5;
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("733afa75-1783-4e51-9dfe-86de0438618e", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Glenfinnan"+StringUtil.NewLine( )+"Viaduct";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "UNITED KINGDOM";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("b2f6195a-df69-4ff6-ad8c-2faaf335dd4c", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Louvre"+StringUtil.NewLine( )+"Experience";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "PARIS, FRANCE";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 4;
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			Gxm2rootcol.Add(Gxm1viewattractions_grid_attractions_big_sdt, 0);
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Layout = "Attractionbig1";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_image = context.convertURL( context.GetImagePath("b2f6195a-df69-4ff6-ad8c-2faaf335dd4c", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_name = "Louvre"+StringUtil.NewLine( )+"Experience";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_location = "PARIS, FRANCE";
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Location_white_icon = context.convertURL( context.GetImagePath("6eb3a5d9-2799-4838-a5ae-95b994d00937", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Star_icon = context.convertURL( context.GetImagePath("1f138220-9f9a-4713-a365-e16e1bfd7f38", "", context.GetTheme( )));
			Gxm1viewattractions_grid_attractions_big_sdt.gxTpr_Attraction_rating = 4;
			// cleanup is the last step of executePrivate, so both execute and the Submit path
			// release resources without a separate call.
			cleanup();
		}

		/// <summary>
		/// Runs CloseOpenCursors, which is empty here. It closes connections only when this
		/// instance created its own context, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Both execute paths call this before executePrivate. It creates a starting item and
		/// resets the context error code to 0.
		/// </summary>
		public override void initialize( )
		{
			Gxm1viewattractions_grid_attractions_big_sdt = new SdtViewAttractions_Grid_attractions_Big_SDT(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Out target used only by executeUdp.
		/// </summary>
		private GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> aP0_Gxm2rootcol ;
		/// <summary>
		/// Result collection. It is null until execute or executeSubmit assigns it, so
		/// executePrivate depends on one of them running first.
		/// </summary>
		private GXBaseCollection<SdtViewAttractions_Grid_attractions_Big_SDT> Gxm2rootcol=null ;
		/// <summary>
		/// The item currently being filled. It is replaced for each entry.
		/// </summary>
		private SdtViewAttractions_Grid_attractions_Big_SDT Gxm1viewattractions_grid_attractions_big_sdt ;
	}

}
