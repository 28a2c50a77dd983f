/*
 * Asks the weather service for the points of the zip codes given on the command line, then prints
 * its by-day forecast for those points: three days, English units, 24-hour periods.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using WeatherService.gov.weather.graphical;

static class Program
{
    // Prints a 3-day forecast for the points of the zip codes given.
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: Example.exe zipcode [zipcode ...]   (e.g. Example.exe 20910 25414)");
            return 1;
        }
        var service = new ndfdXML();
        try
        {
            // The first reply is an XML document whose latLonList element holds the points,
            // space-separated, in the form the second call takes.
            string points = XElement.Parse(service.LatLonListZipCode(string.Join(" ", args))).Element("latLonList").Value;
            Console.WriteLine(service.NDFDgenByDayLatLonList(points, DateTime.Today, "3", "e", "24 hourly"));
            return 0;
        }
        catch (SoapException e)
        {
            Console.Error.WriteLine("The service refused the request: " + e.Message);
            return 1;
        }
    }
}
