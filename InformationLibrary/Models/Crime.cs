namespace InformationLibrary.Models
{
  /// <summary>
  /// Base of DataShowCrime: both are stored in one table, so a crime added as DataShowCrime is
  /// found through DataContext.Crimes too.
  /// </summary>
  public class Crime
  {
    public int Id {get;set;}
  }
}
