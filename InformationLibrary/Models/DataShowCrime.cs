/*
 * A crime with a display name and a description text.
 */
namespace InformationLibrary.Models
{
  public class DataShowCrime : Crime
  {
    public string Name {get;set;}
    public string Info {get;set;}
  }
}
