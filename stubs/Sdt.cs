// Stand-in for the runtime's structured data types (GeneXus.Utils), which no registry serves: the base of the
// program's SDTs, read from XML, and their 1-based collection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using GeneXus.Application;
using GeneXus.XML;

namespace GeneXus.Utils
{
   public class GxUserType
   {
      protected IGxContext context ;

      /// <summary>
      /// Reads the XML into this SDT: each member that it names is replaced, collections included.
      /// False when the XML can't be read (an empty text among them), or its root isn't named name.
      /// </summary>
      public bool FromXml( string xml, object messages, string name, string ns )
      {
         XmlDocument document = new XmlDocument( );
         try
         {
            document.LoadXml( xml);
            if ( ! String.IsNullOrEmpty( name ) && document.DocumentElement.LocalName != name )
            {
               return false;
            }
            GXXMLSerializer.ReadInto( this, document.DocumentElement);
            return true;
         }
         catch ( Exception e ) when ( e is XmlException || e is FormatException || e is OverflowException )
         {
            return false;
         }
      }
   }

   /// <summary>
   /// What the XML reader needs of a collection, whatever its item type.
   /// </summary>
   public interface IGxCollection
   {
      void Clear( );
      object AddNew( );
   }

   public class GXBaseCollection<T> : IGxCollection where T : GxUserType
   {
      private List<T> items = new List<T>( ) ;
      private IGxContext context ;

      public GXBaseCollection( IGxContext context, string itemName, string ns )
      {
         this.context = context;
      }

      public int Count
      {
         get { return items.Count; }
      }

      public T Item( int index )
      {
         return items[index - 1];
      }

      /// <summary>
      /// Adds the item at the 1-based index, or at the end when index is 0.
      /// </summary>
      public void Add( T item, int index )
      {
         if ( index == 0 )
         {
            items.Add( item);
         }
         else
         {
            items.Insert( index - 1, item);
         }
      }

      /// <summary>
      /// Stable sort by the member's value.
      /// </summary>
      public void Sort( string memberName )
      {
         PropertyInfo member = typeof( T ).GetProperty( "gxTpr_" + memberName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase );
         items = items.OrderBy( item => (IComparable)member.GetValue( item ) ).ToList( );
      }

      public void Clear( )
      {
         items.Clear( );
      }

      public object AddNew( )
      {
         T item = (T)Activator.CreateInstance( typeof( T ), context);
         items.Add( item);
         return item;
      }
   }
}
