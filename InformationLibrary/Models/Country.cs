/*
 * Pairs a country's numeric identifier with its required popular-crimes text.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace InformationLibrary.Models
{
  class Country
  {
    [Required]
    public int CountryId {get;set;}
    /// <summary>
    /// Validation rejects null, empty or whitespace-only text here.
    /// </summary>
    [Required]
    public string PopularCrimes {get;set;}
    
  }
}
