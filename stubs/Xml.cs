// Stand-in for the runtime's XML reading of SDTs (GeneXus.XML), which no registry serves: each child element
// sets the member gxTpr_<element name> (case ignored); a collection member takes one item per child element.
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using GeneXus.Utils;

namespace GeneXus.XML
{
   public static class GXXMLSerializer
   {
      public static void ReadInto( object target, XmlElement element )
      {
         foreach ( XmlNode node in element.ChildNodes )
         {
            XmlElement child = node as XmlElement;
            PropertyInfo member = ( child == null ) ? null : target.GetType( ).GetProperty( "gxTpr_" + child.LocalName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase );
            if ( member == null )
            {
               continue;
            }
            IGxCollection collection = member.GetValue( target ) as IGxCollection;
            if ( collection == null )
            {
               member.SetValue( target, ToValue( child.InnerText, member.PropertyType ) );
               continue;
            }
            collection.Clear( );
            foreach ( XmlNode itemNode in child.ChildNodes )
            {
               if ( itemNode is XmlElement )
               {
                  ReadInto( collection.AddNew( ), (XmlElement)itemNode);
               }
            }
         }
      }

      private static object ToValue( string text, Type type )
      {
         if ( type == typeof( string ) )
         {
            return text;
         }
         text = text.Trim( );
         if ( type == typeof( bool ) )
         {
            return text == "true" || text == "1";
         }
         return Convert.ChangeType( ( text.Length == 0 ) ? "0" : text, type, CultureInfo.InvariantCulture);
      }
   }
}
