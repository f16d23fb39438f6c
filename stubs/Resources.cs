// Stand-in for the runtime's resources (GeneXus.Resources), which no registry serves: the texts of the errors
// that the stand-in reports.
namespace GeneXus.Resources
{
   public static class Messages
   {
      public const string FileCreate = "The file {0} could not be created: {1}" ;
      public const string FileOpen = "The file {0} could not be opened: {1}" ;
      public const string FileWrite = "The file {0} could not be written: {1}" ;
      public const string FileClose = "The file {0} could not be closed: {1}" ;
   }
}
