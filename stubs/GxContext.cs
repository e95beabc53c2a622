// Stands in for GeneXus's runtime (GeneXus.Application): a small working replacement, written from this project's calls.
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Application
{
   public interface IGxContext
   {
      int Gx_err { get; set; }
      IGxSession GetSession( );
      string GetImagePath( string id, string kbId, string theme );
      string GetTheme( );
      void SetDefaultTheme( string theme );
      string convertURL( string path );
      void CloseConnections( );
      void SetSubmitInitialConfig( IGxContext context );
   }

   public class GxContext : IGxContext
   {
      // The application's theme: the one its data providers name.
      const string ApplicationTheme = "Carmine";
      string theme = ApplicationTheme;

      public int Gx_err { get; set; }

      public IGxSession GetSession( )
      {
         return new GxWebSession( );
      }

      // An image lives under its theme's resources, named by its id.
      public string GetImagePath( string id, string kbId, string theme )
      {
         // This stub builds the path from theme and id alone and ignores kbId, unlike GeneXus,
         // which looks the id up among the application's images.
         return "Resources/" + theme + "/" + id;
      }

      public string GetTheme( )
      {
         return theme;
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      // The URL, from the web application's root, at which a client fetches the file.
      public string convertURL( string path )
      {
         return "/" + path;
      }

      // This panel opens no connection: it has no data store.
      public void CloseConnections( )
      {
      }

      // A submitted procedure runs with its submitter's theme.
      public void SetSubmitInitialConfig( IGxContext context )
      {
         theme = context.GetTheme( );
      }
   }
}
