/*
 * Runs the generated ndfdXML client against the local NDFD server on port 8081 and calls each of
 * the twelve SOAP operations at least once, checking counts, order and layout of the returned
 * documents. xUnit builds one StandInServer for the whole test class and disposes it after the
 * last test. Expected counts follow from the server's grid, line and three-hour step rules, traced
 * below. The last two tests cover event-based async calls, cancellation and faults surfacing as
 * SoapException.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using WeatherService.gov.weather.graphical;
using Xunit;

public sealed class StandInServer : IDisposable
{
    /// <summary>
    /// A field initializer, so the listener is up before the constructor body runs; its port must
    /// match the address the client reads from App.config, which AddressComesFromTheConfigFile
    /// checks.
    /// </summary>
    readonly IDisposable server = NdfdServer.Start("http://localhost:8081/");

    public StandInServer()
    {
        // Mono reads application settings from the entry assembly's config file, and a test run has no entry
        // assembly: running this test program's (empty) Main makes it the entry one, so that its App.config is read.
        if (Assembly.GetEntryAssembly() == null)
        {
            AppDomain.CurrentDomain.ExecuteAssembly(Assembly.GetExecutingAssembly().Location);
        }
    }

    public void Dispose()
    {
        // Closing the listener makes GetContext in the server's accept loop throw, so that thread
        // returns.
        server.Dispose();
    }

    static void Main()
    {
    }
}

public class NdfdXmlTests : IClassFixture<StandInServer>
{
    static readonly DateTime Start = new DateTime(2026, 12, 14, 6, 0, 0);
    /// <summary>
    /// xUnit makes a new test-class instance per test, so each test has its own client and
    /// Completed handlers never carry over.
    /// </summary>
    readonly ndfdXML client = new ndfdXML();

    /// <summary>
    /// Turns the latLonList element into [lat, lon] pairs in document order.
    /// </summary>
    static double[][] LatLonList(string document)
    {
        return XElement.Parse(document).Element("latLonList").Value.Split(' ')
            .Select(p => p.Split(',').Select(c => double.Parse(c, CultureInfo.InvariantCulture)).ToArray()).ToArray();
    }

    [Fact]
    public void AddressComesFromTheConfigFile()
    {
        Assert.Equal("http://localhost:8081/xml/SOAP_server/ndfdXMLserver.php", client.Url);
        Assert.True(client.UseDefaultCredentials);
    }

    [Fact]
    public void NDFDgenGivesTheAskedElementsForThePoint()
    {
        // A six-hour span gives steps at 0, 3 and 6 hours, hence three values; parameters come
        // back in the server's element order, temp before pop12.
        var dwml = XElement.Parse(client.NDFDgen(38.99m, -77.01m, "time-series", Start, Start.AddHours(6), "m", new weatherParametersType { temp = true, pop12 = true }));
        var point = dwml.Descendants("point").Single();
        Assert.Equal("38.99", point.Attribute("latitude").Value);
        Assert.Equal("-77.01", point.Attribute("longitude").Value);
        Assert.Equal(new[] { "temp", "pop12" }, dwml.Descendants("parameters").Single().Elements().Select(e => e.Name.LocalName));
        Assert.Equal(3, dwml.Descendants("temp").Single().Elements("value").Count());
    }

    [Fact]
    public void NDFDgenLatLonListGivesALocationPerPoint()
    {
        // With glance the server ignores the flags and returns maxt, mint, sky and wx, so an empty
        // weatherParameters suffices.
        var dwml = XElement.Parse(client.NDFDgenLatLonList("38.99,-77.01 39.29,-77.86", "glance", Start, Start.AddHours(3), "e", new weatherParametersType()));
        Assert.Equal(new[] { "point1", "point2" }, dwml.Descendants("location-key").Select(e => e.Value));
        Assert.Equal(new[] { "maxt", "mint", "sky", "wx" }, dwml.Descendants("parameters").First().Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void NDFDgenByDayGivesOneMaximumADay()
    {
        // Three days in 12-hour periods: maxt has 3 values, weather 3 × 24 / 12 = 6 periods.
        var dwml = XElement.Parse(client.NDFDgenByDay(38.99m, -77.01m, Start.Date, "3", "e", "12 hourly"));
        Assert.Equal(3, dwml.Descendants("maxt").Single().Elements("value").Count());
        Assert.Equal(6, dwml.Descendants("weather-conditions").Count());
    }

    [Fact]
    public void NDFDgenByDayLatLonListGivesParametersPerPoint()
    {
        var dwml = XElement.Parse(client.NDFDgenByDayLatLonList("38.99,-77.01 39.29,-77.86", Start.Date, "2", "e", "24 hourly"));
        Assert.Equal(new[] { "point1", "point2" }, dwml.Descendants("parameters").Select(e => e.Attribute("applicable-location").Value));
    }

    [Fact]
    public void LatLonListSubgridGivesTheRectanglesGridFromItsLowerLeftCorner()
    {
        // A 10 km step is 10 / 111 ≈ 0.090°; 0.2 / 0.090 ≈ 2.2 truncates to 2, so 3 rows by 3
        // columns give 9 points.
        var points = LatLonList(client.LatLonListSubgrid(38m, -78m, 38.2m, -77.8m, 10m));
        Assert.Equal(new[] { 38, -78.0 }, points[0]);
        Assert.Equal(9, points.Length);
        Assert.All(points, p => Assert.True(p[0] >= 38 && p[0] <= 38.2 && p[1] >= -78 && p[1] <= -77.8));
    }

    [Fact]
    public void LatLonListLineRunsFromEndToEnd()
    {
        // The diagonal is about 0.424° × 111 / 5 ≈ 9.4 steps, rounded up to 10, so 11 points whose
        // latitude and longitude each rise by 0.03.
        var points = LatLonList(client.LatLonListLine(38m, -78m, 38.3m, -77.7m));
        Assert.Equal(new[] { 38, -78.0 }, points[0]);
        Assert.Equal(new[] { 38.3, -77.7 }, points[points.Length - 1]);
        Assert.All(points, p => Assert.Equal(p[0] - 38, p[1] + 78, 2));
    }

    [Fact]
    public void LatLonListSquareSurroundsTheCentre()
    {
        // Half-widths are 22.2 / 111 = 0.2° and 11.1 / 111 = 0.1°, so 37.8–38.2 by -78.1 to -77.9
        // at 0.1° steps gives 5 × 3 = 15 points.
        var points = LatLonList(client.LatLonListSquare(38m, -78m, 22.2m, 11.1m, 11.1m));
        Assert.Equal(new[] { 37.8, -78.1 }, points[0]);
        Assert.Equal(15, points.Length);
        Assert.Contains(new[] { 38, -78.0 }, points);
    }

    [Fact]
    public void LatLonListZipCodeGivesAPointPerZipCode()
    {
        Assert.Equal(2, LatLonList(client.LatLonListZipCode("20910 25414")).Length);
    }

    [Fact]
    public void LatLonListCityNamesGivesTheCitiesOfTheLevel()
    {
        // Level 1 matches the first two cities, names joined by | in table order.
        var document = client.LatLonListCityNames("1");
        Assert.Equal(2, LatLonList(document).Length);
        Assert.Equal("New York,NY|Chicago,IL", XElement.Parse(document).Element("cityNameList").Value);
    }

    [Fact]
    public void CornerPointsGivesTheSectorsFourCorners()
    {
        var document = client.CornerPoints("conus");
        Assert.Equal(4, LatLonList(document).Length);
        Assert.NotNull(XElement.Parse(document).Element("minResolution"));
    }

    [Fact]
    public void GmlLatLonListGivesAFeaturePerPoint()
    {
        XNamespace gml = "http://www.opengis.net/gml";
        // GML writes longitude first; two points at one time give two features.
        var collection = XElement.Parse(client.GmlLatLonList("38.99,-77.01 39.29,-77.86", Start, "Forecast_Gml2Point", new weatherParametersType { maxt = true }));
        Assert.Equal(new[] { "-77.01,38.99", "-77.86,39.29" }, collection.Descendants(gml + "coordinates").Select(e => e.Value));
        Assert.Equal(2, collection.Descendants().Count(e => e.Name.LocalName == "maxt"));
    }

    [Fact]
    public void GmlTimeSeriesGivesAFeaturePerStep()
    {
        // Between over 9 hours gives steps at 0, 3, 6 and 9 hours: four features for one point.
        var collection = XElement.Parse(client.GmlTimeSeries("38.99,-77.01", Start, Start.AddHours(9), "Between", "Forecast_GmlObs", "wspd,wdir"));
        Assert.Equal(4, collection.Descendants().Count(e => e.Name.LocalName == "validTime"));
        Assert.Equal(4, collection.Descendants().Count(e => e.Name.LocalName == "wdir"));
    }

    [Fact]
    public async Task AsyncCallRaisesItsCompletedEventAndCancelAsyncCancels()
    {
        // Each call's UserState is also the index of the TaskCompletionSource its Completed event
        // fills.
        var events = new[] { new TaskCompletionSource<CornerPointsCompletedEventArgs>(), new TaskCompletionSource<CornerPointsCompletedEventArgs>() };
        client.CornerPointsCompleted += (sender, e) => events[(int)e.UserState].SetResult(e);
        client.CornerPointsAsync("guam", 0);
        client.CornerPointsAsync("hawaii", 1);
        // The cancelled call still raises Completed, with Cancelled set instead of a result.
        client.CancelAsync(1);
        Assert.Equal(client.CornerPoints("guam"), (await events[0].Task).Result);
        Assert.True((await events[1].Task).Cancelled);
    }

    [Fact]
    public async Task ServiceFaultsReachTheCaller()
    {
        // A SoapException's message is the fault's faultstring, which the server fills with its
        // exception message.
        Assert.Equal("unknown zip code 99999", Assert.Throws<SoapException>(() => client.LatLonListZipCode("20910 99999")).Message);
        Assert.Equal("unknown sector mars", Assert.Throws<SoapException>(() => client.CornerPoints("mars")).Message);
        Assert.Equal("product must be time-series or glance",
            Assert.Throws<SoapException>(() => client.NDFDgen(38.99m, -77.01m, "hourly", Start, Start, "e", new weatherParametersType())).Message);
        var completed = new TaskCompletionSource<LatLonListZipCodeCompletedEventArgs>();
        client.LatLonListZipCodeCompleted += (sender, e) => completed.SetResult(e);
        client.LatLonListZipCodeAsync("99999");
        var args = await completed.Task;
        Assert.Equal("unknown zip code 99999", Assert.IsType<SoapException>(args.Error).Message);
        // An async fault arrives in Error, and reading Result then throws a wrapping exception,
        // which ThrowsAny accepts.
        Assert.ThrowsAny<Exception>(() => args.Result);
    }
}
