// Stands in for GeneXus's runtime (GeneXus.Http, GeneXus.Http.Server): a small working replacement, written from this project's calls.
using System.Collections.Concurrent;
namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
   }
}

namespace GeneXus.Http.Server
{
   // The web session. Nothing here tells one client from another, so one session serves every request of the process.
   public class GxWebSession : GeneXus.Http.IGxSession
   {
      static readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>( );

      public string Get( string key )
      {
         string value;
         return values.TryGetValue(key, out value) ? value : "";
      }

      public void Set( string key, string value )
      {
         values[key] = value;
      }
   }
}
