// Stands in for GeneXus's runtime (GeneXus.Procedure, GeneXus.Data.NTier): a small working replacement, written from this project's calls.
using System;
using System.Threading.Tasks;
using GeneXus.Application;
namespace GeneXus.Procedure
{
   public abstract class GXProcedure
   {
      public IGxContext context;
      public bool IsMain;

      public abstract void initialize( );

      public abstract void cleanup( );

      // The procedure's run is over; the process that hosts the services goes on.
      protected void ExitApp( )
      {
      }

      // Runs a submitted procedure on another thread.
      protected void Submit( Action<object> callback, object state )
      {
         Task.Factory.StartNew(callback, state);
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      // This panel has no data store to load.
      public static void LoadDataStores( IGxContext context )
      {
      }
   }
}
