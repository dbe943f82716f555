/*
 * Pairs a numeric show-country identifier with a required name.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace InformationLibrary.Models
{
  class DataShowCountry
  {
    /// <summary>
    /// Required never fails on an int, even when it stays 0.
    /// </summary>
    [Required]
    public int ShowCountryId {get;set;}
    [Required]
    public string Name {get;set;}
  }
}
