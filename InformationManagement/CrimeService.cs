/*
 * Stores and looks up crime records through an injected DataContext; additions are saved at once,
 * and id lookups give null or an empty string when nothing matches.
 */
using InformationLibrary;
using InformationLibrary.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace InformationManagement
{
    public class CrimeService : ICrimeAsset
    {
        private DataContext _dataContext;

        public CrimeService(DataContext context)
        {
            _dataContext = context;
        }

        public void AddCrime(DataShowCrime newCrime)
        {
            _dataContext.Add(newCrime);
            // Persists each crime within its own call.
            _dataContext.SaveChanges();
        }

        public IEnumerable<DataShowCrime> GetAllCrimes()
=> _dataContext.DataCrimes;

        public DataShowCrime GetByCrimeId(int id)
=> _dataContext.DataCrimes.FirstOrDefault(crime => crime.Id == id);


        public String GetCrimeName(int id)
        {
            // Null when no crime has this id, instead of throwing.
            return _dataContext.DataCrimes.FirstOrDefault(a => a.Id == id)?.Name;
        }

        public String GetInfo(int id)
        {
            // Reads the Crimes set rather than DataCrimes.
            if (_dataContext.Crimes.Any(crime => crime.Id == id))
            {
                return ((DataShowCrime)_dataContext.Crimes.FirstOrDefault(crime => crime.Id == id)).Info;
            }
            else return "";
        }
    }
}
