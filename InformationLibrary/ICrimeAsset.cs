/*
 * Contract for adding crimes and reading them back as a list or by id; Program binds it to
 * CrimeService per request.
 */
using InformationLibrary.Models;
using System;
using System.Collections.Generic;

namespace InformationLibrary
{
    public interface ICrimeAsset
    {
        void AddCrime(DataShowCrime newCrime);
        IEnumerable<DataShowCrime> GetAllCrimes();
        DataShowCrime GetByCrimeId(int id);
        String GetCrimeName(int id);
        /// <summary>
        /// The tests expect an empty string here for an unknown id, unlike GetCrimeName.
        /// </summary>
        String GetInfo(int id);
    }
}
