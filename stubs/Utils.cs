// Stands in for GeneXus's runtime (GeneXus.Utils): a small working replacement, written from this project's calls.
using System;
using System.Globalization;
using System.Web;
namespace GeneXus.Utils
{
   public static class StringUtil
   {
      // The number with dec decimals, right-aligned in len characters.
      public static string Str( decimal value, int len, int dec )
      {
         // In this stub a number wider than len comes back whole, unlike GeneXus, which answers
         // asterisks when it doesn't fit.
         return value.ToString("F" + dec, CultureInfo.InvariantCulture).PadLeft(len);
      }

      // Compares as GeneXus strings do: trailing blanks don't count.
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(a.TrimEnd(' '), b.TrimEnd(' '));
      }

      public static string NewLine( )
      {
         return Environment.NewLine;
      }

      // The text escaped to stand inside a JSON string.
      public static string JSONEncode( string s )
      {
         return HttpUtility.JavaScriptStringEncode(s);
      }
   }

   public static class NumberUtil
   {
      // The number that text holds, with decimalPoint as its decimal separator; 0 when it holds none.
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalPoint };
         return decimal.TryParse(text, NumberStyles.Float, format, out value) ? value : 0;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }
}
