// Stands in for GeneXus's runtime (GeneXus.Utils): a small working replacement, written from this project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using GeneXus.Application;
namespace GeneXus.Utils
{
   // A collection of SDTs, numbered from 1.
   public class GXBaseCollection<T> : IEnumerable<T>
   {
      readonly List<T> items = new List<T>( );

      public GXBaseCollection( )
      {
      }

      /// <summary>
      /// This stub ignores the context, type name and namespace, unlike GeneXus, which keeps them
      /// to serialize the collection.
      /// </summary>
      public GXBaseCollection( IGxContext context, string type, string nameSpace )
      {
      }

      public int Count
      {
         get { return items.Count; }
      }

      // At position idx, from 1; 0 adds it at the end.
      public void Add( T item, int idx )
      {
         if ( idx == 0 )
            items.Add(item);
         else
            items.Insert(idx - 1, item);
      }

      public T Item( int idx )
      {
         return items[idx - 1];
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator( );
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return GetEnumerator( );
      }
   }

   // What a REST service answers for a collection of SDTs: each one as its REST interface T, a JSON array.
   public class GxGenericCollection<T> : List<T>
   {
      // WCF's JSON serializer needs it to write the collection.
      public GxGenericCollection( )
      {
      }

      public GxGenericCollection( IEnumerable sdts )
      {
         foreach ( object sdt in sdts )
            Add((T)Activator.CreateInstance(typeof(T), sdt));
      }
   }
}
