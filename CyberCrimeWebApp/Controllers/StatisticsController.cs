/*
 * Serves chart pages by building fixed lists of label/value DataPoint pairs in code, serializing
 * each list to a JSON string with Newtonsoft.Json, and putting that string in ViewBag before
 * returning the view named after the action. The view is expected to read those ViewBag entries.
 * The actions share no state, and every request rebuilds its lists from scratch. Statistics
 * returns its view with no data, and Error renders an ErrorViewModel that carries a request id.
 */
using InformationLibrary;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;
using CyberCrimeWebApp.Models;

namespace CyberCrimeWebApp.Controllers
{
    public class StatisticsController : Controller
    {
        
        /// <summary>
        /// Puts nothing in ViewBag, so its view must not depend on any DataPoints entry.
        /// </summary>
        public IActionResult Statistics()
        {
            return View();
        }

        /// <summary>
        /// Builds three series over the same twelve month labels, in the same order from May 2020
        /// to April 2021. A chart that plots the series together lines them up by position, so a
        /// month added to one list needs adding to the other two at the same index.
        /// </summary>
        public IActionResult Covid19()
        {
			List<DataPoint> dataPoints1 = new List<DataPoint>()
		{
			new DataPoint("Máj 2020", 8600),
			new DataPoint("Jún 2020", 10500),
			new DataPoint("Júl 2020",6956),
			new DataPoint("August 2020",7210),
			new DataPoint("September 2020",8302),
			new DataPoint("Október 2020",9328),
			new DataPoint("November 2020",7200),
			new DataPoint("December 2020",11289),
			new DataPoint("Január 2021",2926),
			new DataPoint("Február 2021",6403),
			new DataPoint("Marec 2021",6081),
			new DataPoint("Apríl 2021",7160),

		};
			List<DataPoint> dataPoints2 = new List<DataPoint>()
		{
			new DataPoint("Máj 2020", 1848),
			new DataPoint("Jún 2020", 1519),
			new DataPoint("Júl 2020",1510),
			new DataPoint("August 2020",1504),
			new DataPoint("September 2020",2262),
			new DataPoint("Október 2020",1310),
			new DataPoint("November 2020",1026),
			new DataPoint("December 2020",718),
			new DataPoint("Január 2021",1769),
			new DataPoint("Február 2021",1904),
			new DataPoint("Marec 2021",618),
			new DataPoint("Apríl 2021",1266),

		};
			List<DataPoint> dataPoints3 = new List<DataPoint>()
		{
			new DataPoint("Máj 2020", 8972),
			new DataPoint("Jún 2020", 6530),
			new DataPoint("Júl 2020",6450),
			new DataPoint("August 2020",5559),
			new DataPoint("September 2020",6097),
			new DataPoint("Október 2020",5074),
			new DataPoint("November 2020",10811),
			new DataPoint("December 2020",5826),
			new DataPoint("Január 2021",5255),
			new DataPoint("Február 2021",4649),
			new DataPoint("Marec 2021",5394),
			new DataPoint("Apríl 2021",5209),

		};
			// The keys DataPoints1 to DataPoints3 must match the names the view reads. Renaming
			// one here leaves the view's entry null, because ViewBag is dynamic and gives no
			// compile-time check.
			ViewBag.DataPoints1 = JsonConvert.SerializeObject(dataPoints1);
			ViewBag.DataPoints2 = JsonConvert.SerializeObject(dataPoints2);
			ViewBag.DataPoints3 = JsonConvert.SerializeObject(dataPoints3);

			return View();
        }

            /// <summary>
            /// Builds three series of ten labels each, with the labels in the same order in every
            /// list so the points line up by index. The (double) casts on decimal literals change
            /// nothing, since those literals are already double. On 2 and 215 the casts turn the
            /// integers into 2.0 and 215.0.
            /// </summary>
            public IActionResult CyberCrimeRates2021()
        {
			List<DataPoint> dataPoints1 = new List<DataPoint>();
			List<DataPoint> dataPoints2 = new List<DataPoint>();
			List<DataPoint> dataPoints3 = new List<DataPoint>();

			// The order of the Add calls becomes the order of the serialized JSON array, and so
			// the order the view receives. The list is not sorted by value: 58.7 comes before
			// 84.5.
			dataPoints1.Add(new DataPoint("Spojené kráľovstvo", (double)170.5));
			dataPoints1.Add(new DataPoint("Francúzsko", (double)130.9));
			dataPoints1.Add(new DataPoint("Nemecko", (double)58.7));
			dataPoints1.Add(new DataPoint("Taliansko", (double)84.5));
			dataPoints1.Add(new DataPoint("Španielsko", (double)79.5));
			dataPoints1.Add(new DataPoint("Rumunsko", (double)28.7));
			dataPoints1.Add(new DataPoint("Holandsko", (double)18.9));
			dataPoints1.Add(new DataPoint("švajčiarsko", (double)16.6));
			dataPoints1.Add(new DataPoint("Švédsko", (double)16.3));
			dataPoints1.Add(new DataPoint("Belgicko", (double)9.3));


			dataPoints2.Add(new DataPoint("Spojené kráľovstvo", (double)27.3));
			dataPoints2.Add(new DataPoint("Francúzsko", (double)18.6));
			dataPoints2.Add(new DataPoint("Nemecko", (double)16.8));
			dataPoints2.Add(new DataPoint("Taliansko", (double)12.1));
			dataPoints2.Add(new DataPoint("Španielsko", (double)9.4));
			dataPoints2.Add(new DataPoint("Rumunsko", (double)5.7));
			dataPoints2.Add(new DataPoint("Holandsko", (double)5.2));
			dataPoints2.Add(new DataPoint("švajčiarsko", (double)5.2));
			dataPoints2.Add(new DataPoint("Švédsko", (double)2));
			dataPoints2.Add(new DataPoint("Belgicko", (double)3.5));

			dataPoints3.Add(new DataPoint("Spojené kráľovstvo", (double)572.9));
			dataPoints3.Add(new DataPoint("Francúzsko", (double)497.2));
			dataPoints3.Add(new DataPoint("Nemecko", (double)419.2));
			dataPoints3.Add(new DataPoint("Taliansko", (double)229.4));
			dataPoints3.Add(new DataPoint("Španielsko", (double)215));
			dataPoints3.Add(new DataPoint("Rumunsko", (double)128.2));
			dataPoints3.Add(new DataPoint("Holandsko", (double)101.3));
			dataPoints3.Add(new DataPoint("švajčiarsko", (double)76.7));
			dataPoints3.Add(new DataPoint("Švédsko", (double)68.1));
			dataPoints3.Add(new DataPoint("Belgicko", (double)45.4));




			ViewBag.DataPoints1 = JsonConvert.SerializeObject(dataPoints1);
			ViewBag.DataPoints2 = JsonConvert.SerializeObject(dataPoints2);
			ViewBag.DataPoints3 = JsonConvert.SerializeObject(dataPoints3);


			return View();
        }

		/// <summary>
		/// Builds one series of four labelled counts, which gives a single chart its whole data
		/// set.
		/// </summary>
		public IActionResult Interpol()
		{
			List<DataPoint> dataPoints = new List<DataPoint>();
			dataPoints.Add(new DataPoint("Podvodné stránky", 22));
			dataPoints.Add(new DataPoint("Malware/Ransomware", 36));
			dataPoints.Add(new DataPoint("Phishing/Podvod", 59));
			dataPoints.Add(new DataPoint("Falošné správy", 14));

			// Uses the unnumbered key DataPoints, unlike the numbered keys in the actions with
			// three series, so this view reads a different ViewBag name.
			ViewBag.DataPoints = JsonConvert.SerializeObject(dataPoints);

			return View();
		}

		/// <summary>
		/// Builds one series of 26 labels in the order they are added, not ranked by value. For
		/// example, 17.55 is second and 17.64 is eleventh.
		/// </summary>
		public IActionResult Countries2019()
		{
			List<DataPoint> dataPoints = new List<DataPoint>() ;
			dataPoints.Add(new DataPoint("Belgicko", 1.99));



			dataPoints.Add(new DataPoint("Bulharsko", 17.55));

			dataPoints.Add(new DataPoint("Slovenská republika", 3.28));

			dataPoints.Add(new DataPoint("Česká republika", 2.74));

			dataPoints.Add(new DataPoint("Estónsko", 4.49));

			dataPoints.Add(new DataPoint("Chorvátsko", 4.55));

			dataPoints.Add(new DataPoint("Dánske kráľovstvo", 1.6));

			dataPoints.Add(new DataPoint("Fínsko", 3.02));

			dataPoints.Add(new DataPoint("Francúzsko", 5.41));

			dataPoints.Add(new DataPoint("Grécko", 4.28));

			dataPoints.Add(new DataPoint("Holandsko", 17.64));

			dataPoints.Add(new DataPoint("Írsko", 10.8));

			dataPoints.Add(new DataPoint("Spojené kráľovstvo", 3.82));

			dataPoints.Add(new DataPoint("Litva", 6.4));

			dataPoints.Add(new DataPoint("Lotyšsko", 4.49));

			dataPoints.Add(new DataPoint("Luxembursko", 2.02));

			dataPoints.Add(new DataPoint("Maďarsko", 4.83));

			dataPoints.Add(new DataPoint("Nemecko", 3.61));

			dataPoints.Add(new DataPoint("Poľsko", 3.99));

			dataPoints.Add(new DataPoint("Portugalsko", 3.83));

			dataPoints.Add(new DataPoint("Rakúsko", 3.47));

			dataPoints.Add(new DataPoint("Rumunsko", 6.24));

			dataPoints.Add(new DataPoint("Slovinsko", 3.2));

			dataPoints.Add(new DataPoint("Švédsko", 1.85));

			dataPoints.Add(new DataPoint("Taliansko", 4.19));

			dataPoints.Add(new DataPoint("Španielsko", 5.41));

			ViewBag.DataPoints = JsonConvert.SerializeObject(dataPoints);
			

			return View();
		}
		/// <summary>
		/// Duration 0, Location None and NoStore make the response tell browsers and proxies not to
		/// cache it, so every error page shows the id of its own request.
		/// </summary>
		[ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
		public IActionResult Error()
		{
			// Uses the id of the current diagnostic Activity if one exists, and otherwise the
			// request's TraceIdentifier. Either way the page shows an id that can be matched
			// against logs.
			return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
		}
	}
}
