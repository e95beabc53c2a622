// Stands in for GeneXus's runtime (GeneXus.Utils): a small working replacement, written from this project's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Script.Serialization;
using GeneXus.Application;
namespace GeneXus.Utils
{
   // The base of the SDTs. Their members are the gxTpr_ properties; JSON names each without that prefix.
   public class GxUserType
   {
      const string MemberPrefix = "gxTpr_";
      protected IGxContext context;

      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      IEnumerable<PropertyInfo> Members( )
      {
         return GetType( ).GetProperties( ).Where(p => p.Name.StartsWith(MemberPrefix));
      }

      public string ToJSonString( bool includeState, bool includeNonInitialized )
      {
         // This stub writes every member and ignores both flags, unlike GeneXus, where
         // includeNonInitialized decides whether unset members are written.
         return new JavaScriptSerializer( ).Serialize(Members( ).ToDictionary(p => p.Name.Substring(MemberPrefix.Length), p => p.GetValue(this)));
      }

      // Text that is not an SDT's JSON leaves the SDT as it is.
      public void FromJSonString( string json, object messages )
      {
         try
         {
            IDictionary<string, object> values = (IDictionary<string, object>)new JavaScriptSerializer( ).DeserializeObject(json);
            var read = Members( ).Where(p => values.ContainsKey(p.Name.Substring(MemberPrefix.Length)))
                                 .Select(p => new { Member = p, Value = Convert.ChangeType(values[p.Name.Substring(MemberPrefix.Length)], p.PropertyType) })
                                 .ToList( );
            foreach ( var member in read )
               member.Member.SetValue(this, member.Value);
         }
         catch ( Exception )
         {
         }
      }
   }
}
