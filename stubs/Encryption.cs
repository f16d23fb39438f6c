// Stand-in for the runtime's encryption (GeneXus.Encryption), which no registry serves: AES over a key derived
// from the given key text, the result as Base64 text.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Cache;

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      public static string GetServerKey( )
      {
         return ConfigCache.Get( "ServerKey");
      }

      /// <summary>
      /// A new random key: 32 hexadecimal characters.
      /// </summary>
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator generator = RandomNumberGenerator.Create( ) )
         {
            generator.GetBytes( key);
         }
         return BitConverter.ToString( key ).Replace( "-", "");
      }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = NewAes( key ) )
         using ( MemoryStream output = new MemoryStream( ) )
         {
            output.Write( aes.IV, 0, aes.IV.Length);
            using ( CryptoStream stream = new CryptoStream( output, aes.CreateEncryptor( ), CryptoStreamMode.Write ) )
            {
               byte[] plain = Encoding.UTF8.GetBytes( value ?? "");
               stream.Write( plain, 0, plain.Length);
            }
            return Convert.ToBase64String( output.ToArray( ) );
         }
      }

      /// <summary>
      /// The value that Encrypt64 encrypted with the same key; "" for a value that doesn't decrypt.
      /// </summary>
      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String( value ?? "");
            using ( Aes aes = NewAes( key ) )
            {
               byte[] iv = new byte[aes.IV.Length];
               Array.Copy( data, iv, iv.Length);
               aes.IV = iv;
               byte[] plain = aes.CreateDecryptor( ).TransformFinalBlock( data, iv.Length, data.Length - iv.Length);
               return Encoding.UTF8.GetString( plain);
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is ArgumentException || e is CryptographicException )
         {
            return "";
         }
      }

      private static Aes NewAes( string key )
      {
         Aes aes = Aes.Create( );
         using ( SHA256 sha = SHA256.Create( ) )
         {
            aes.Key = sha.ComputeHash( Encoding.UTF8.GetBytes( key ?? "" ) );
         }
         return aes;
      }
   }
}
