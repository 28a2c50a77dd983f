// A stand-in for the NDFD XML SOAP server, so that the WeatherService client can run on this machine.
// Its points and forecast values are computed from the request by plain formulas, not real forecast data.
// It answers the twelve operations of ndfdXML (SOAP 1.1, rpc/encoded) on any path and stores nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

public static class NdfdServer
{
    const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    const string Wsdl = "http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    /// <summary>
    /// Only these twelve weather elements are known here, so any other flag set in
    /// weatherParameters is dropped from the answer without notice; the NDFD service itself offers
    /// many more, such as relative humidity and wind gusts.
    /// </summary>
    static readonly string[] Elements = { "maxt", "mint", "temp", "dew", "pop12", "qpf", "snow", "sky", "wspd", "wdir", "wx", "waveh" };
    /// <summary>
    /// Only these six zip codes resolve, and any other one faults with "unknown zip code", whereas
    /// the NDFD service resolves zip codes across the United States.
    /// </summary>
    static readonly Dictionary<string, string> ZipCodes = new Dictionary<string, string> {
        { "20910", "38.99,-77.02" }, { "25414", "39.29,-77.86" }, { "10001", "40.75,-74.00" },
        { "60601", "41.89,-87.62" }, { "80202", "39.75,-105.00" }, { "94103", "37.77,-122.41" } };
    /// <summary>
    /// Two cities per display level, far fewer than the NDFD service lists for each level.
    /// </summary>
    static readonly string[][] Cities = {
        new[] { "1", "New York,NY", "40.71,-74.01" }, new[] { "1", "Chicago,IL", "41.88,-87.63" },
        new[] { "2", "Denver,CO", "39.74,-104.99" }, new[] { "2", "Seattle,WA", "47.61,-122.33" },
        new[] { "3", "Boise,ID", "43.62,-116.20" }, new[] { "3", "Tulsa,OK", "36.15,-95.99" },
        new[] { "4", "Bangor,ME", "44.80,-68.77" }, new[] { "4", "Yuma,AZ", "32.69,-114.63" } };
    static readonly Dictionary<string, string[]> Sectors = new Dictionary<string, string[]> {
        { "conus", new[] { "20.19,-121.55 20.19,-67.23 50.11,-121.55 50.11,-67.23", "5.00" } },
        { "alaska", new[] { "51.36,-180.00 51.36,-125.00 71.39,-180.00 71.39,-125.00", "6.00" } },
        { "hawaii", new[] { "18.07,-161.52 18.07,-152.85 23.09,-161.52 23.09,-152.85", "2.50" } },
        { "puertori", new[] { "16.90,-68.00 16.90,-63.50 19.65,-68.00 19.65,-63.50", "1.25" } },
        { "guam", new[] { "12.35,143.69 12.35,146.46 16.11,143.69 16.11,146.46", "2.50" } } };

    public static void Main(string[] args)
    {
        string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
        Start(prefix);
        Console.WriteLine("NDFD stand-in server listening on " + prefix);
        Thread.Sleep(Timeout.Infinite);
    }

    // Starts the server on the prefix; disposing what it hands back stops it.
    public static IDisposable Start(string prefix)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        new Thread(() => {
            while (true)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(HttpListenerContext context)
    {
        XNamespace soap = Soap;
        XElement answer;
        try
        {
            var request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement body = request.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.LocalName == "Body" && e.NamespaceURI == Soap);
            XmlElement operation = body.ChildNodes.OfType<XmlElement>().First();
            string output = operation.LocalName.StartsWith("NDFDgenByDay") ? "dwmlByDayOut" : operation.LocalName.StartsWith("NDFDgen") ? "dwmlOut"
                : operation.LocalName.StartsWith("Gml") ? "dwGmlOut" : "listLatLonOut";
            answer = new XElement(XName.Get(operation.LocalName + "Response", Wsdl), new XElement(output, Operate(operation, body).ToString()));
            context.Response.StatusCode = 200;
        }
        catch (Exception e)
        {
            answer = new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", e.Message), new XElement("detail"));
            context.Response.StatusCode = 500;
        }
        byte[] bytes = Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(soap + "Body", answer)).ToString());
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    static XElement Operate(XmlElement operation, XmlElement body)
    {
        Func<string, string> arg = name => {
            XmlElement e = operation[name];
            if (e == null) throw new ArgumentException("missing parameter " + name);
            return e.InnerText.Trim();
        };
        Func<string, double> number = name => double.Parse(arg(name), NumberStyles.Float, Inv);
        Func<string, DateTimeOffset> time = name => DateTimeOffset.Parse(arg(name), Inv);
        Func<IEnumerable<string>> asked = () => {
            string id = operation["weatherParameters"].GetAttribute("href").TrimStart('#');
            XmlElement parameters = body.ChildNodes.OfType<XmlElement>().First(e => e.GetAttribute("id") == id);
            return Elements.Where(e => parameters[e] != null && XmlConvert.ToBoolean(parameters[e].InnerText));
        };
        switch (operation.LocalName)
        {
            case "LatLonListSubgrid":
                return LatLonList(Grid(number("lowerLeftLatitude"), number("lowerLeftLongitude"), number("upperRightLatitude"), number("upperRightLongitude"), number("resolution")));
            case "LatLonListSquare":
                double lat = number("centerPointLat"), lon = number("centerPointLon"), dLat = number("distanceLat") / 111, dLon = number("distanceLon") / 111;
                return LatLonList(Grid(lat - dLat, lon - dLon, lat + dLat, lon + dLon, number("resolution")));
            case "LatLonListLine":
                return LatLonList(Line(number("endPoint1Lat"), number("endPoint1Lon"), number("endPoint2Lat"), number("endPoint2Lon")));
            case "LatLonListZipCode":
                return LatLonList(arg("zipCodeList").Split(' ').Select(zip => {
                    if (!ZipCodes.ContainsKey(zip)) throw new ArgumentException("unknown zip code " + zip);
                    return ZipCodes[zip];
                }));
            case "LatLonListCityNames":
                string level = arg("displayLevel");
                if (level != "1234" && !new[] { "1", "2", "3", "4" }.Contains(level)) throw new ArgumentException("display level must be 1, 2, 3, 4 or 1234");
                var cities = Cities.Where(c => level.Contains(c[0])).ToList();
                XElement list = LatLonList(cities.Select(c => c[2]));
                list.Add(new XElement("cityNameList", string.Join("|", cities.Select(c => c[1]))));
                return list;
            case "CornerPoints":
                string sector = arg("sector");
                if (!Sectors.ContainsKey(sector)) throw new ArgumentException("unknown sector " + sector);
                XElement corners = LatLonList(Sectors[sector][0].Split(' '));
                corners.Add(new XElement("minResolution", Sectors[sector][1]));
                return corners;
            case "NDFDgen":
                return Dwml(new[] { Point(number("latitude"), number("longitude")) }, arg("product"), time("startTime"), time("endTime"), arg("Unit"), asked());
            case "NDFDgenLatLonList":
                return Dwml(Points(arg("listLatLon")), arg("product"), time("startTime"), time("endTime"), arg("Unit"), asked());
            case "NDFDgenByDay":
                return ByDay(new[] { Point(number("latitude"), number("longitude")) }, time("startDate"), int.Parse(arg("numDays"), Inv), arg("Unit"), arg("format"));
            case "NDFDgenByDayLatLonList":
                return ByDay(Points(arg("listLatLon")), time("startDate"), int.Parse(arg("numDays"), Inv), arg("Unit"), arg("format"));
            case "GmlLatLonList":
                return Gml(Points(arg("listLatLon")), new[] { time("requestedTime") }, arg("featureType"), asked());
            case "GmlTimeSeries":
                string comparison = arg("compType");
                if (comparison != "Between" && comparison != "IsEqual") throw new ArgumentException("compType must be Between or IsEqual");
                var names = arg("propertyName").Split(',').Select(n => n.Trim()).ToList();
                foreach (string n in names.Where(n => !Elements.Contains(n))) throw new ArgumentException("unknown property " + n);
                DateTimeOffset start = time("startTime");
                return Gml(Points(arg("listLatLon")), comparison == "IsEqual" ? new[] { start } : Steps(start, time("endTime")), arg("featureType"), names);
            default:
                throw new ArgumentException("unknown operation " + operation.LocalName);
        }
    }

    static string Point(double lat, double lon)
    {
        return lat.ToString("0.00", Inv) + "," + lon.ToString("0.00", Inv);
    }

    static string[] Points(string list)
    {
        return list.Split(' ').Select(point => {
            string[] parts = point.Split(',');
            double lat, lon;
            if (parts.Length != 2 || !double.TryParse(parts[0], NumberStyles.Float, Inv, out lat) || !double.TryParse(parts[1], NumberStyles.Float, Inv, out lon))
                throw new ArgumentException("malformed point list: " + list);
            return Point(lat, lon);
        }).ToArray();
    }

    static XElement LatLonList(IEnumerable<string> points)
    {
        return new XElement("dwml", new XElement("latLonList", string.Join(" ", points)));
    }

    // The points of the rectangle, resolution km apart (1 degree = 111 km), lower-left corner first.
    static IEnumerable<string> Grid(double lowerLat, double lowerLon, double upperLat, double upperLon, double resolution)
    {
        if (resolution <= 0 || upperLat < lowerLat || upperLon < lowerLon) throw new ArgumentException("the rectangle or the resolution is empty");
        double step = resolution / 111;
        for (int i = 0; i <= (int)((upperLat - lowerLat) / step + 1e-9); i++)
            for (int j = 0; j <= (int)((upperLon - lowerLon) / step + 1e-9); j++)
                yield return Point(lowerLat + i * step, lowerLon + j * step);
    }

    // Points from the first end to the second, both included, about 5 km apart.
    static IEnumerable<string> Line(double lat1, double lon1, double lat2, double lon2)
    {
        int steps = Math.Max(1, (int)Math.Ceiling(Math.Sqrt((lat2 - lat1) * (lat2 - lat1) + (lon2 - lon1) * (lon2 - lon1)) * 111 / 5));
        return Enumerable.Range(0, steps + 1).Select(i => Point(lat1 + (lat2 - lat1) * i / steps, lon1 + (lon2 - lon1) * i / steps));
    }

    static DateTimeOffset[] Steps(DateTimeOffset start, DateTimeOffset end)
    {
        if (end < start) throw new ArgumentException("endTime is before startTime");
        return Enumerable.Range(0, (int)((end - start).TotalHours / 3) + 1).Select(i => start.AddHours(3 * i)).ToArray();
    }

    static string Time(DateTimeOffset time)
    {
        return time.ToString("yyyy-MM-dd'T'HH:mm:sszzz", Inv);
    }

    // The one value formula: colder further north, warmer by day, with a swing that moves with place and time.
    static string Forecast(string element, string point, DateTimeOffset time, bool metric)
    {
        double lat = double.Parse(point.Split(',')[0], Inv), lon = double.Parse(point.Split(',')[1], Inv);
        double hours = (time.UtcDateTime - new DateTime(2000, 1, 1)).TotalHours;
        double day = Math.Sin((hours % 24 + lon / 15 - 9) * Math.PI / 12);
        double swing = Math.Sin(lat * 0.7 + lon * 0.3 + hours / 6);
        double mean = 90 - 1.2 * lat + 4 * swing, temp = mean + 12 * day, chance = Math.Round(50 + 50 * swing);
        switch (element)
        {
            case "maxt": return Temperature(mean + 12, metric);
            case "mint": return Temperature(mean - 12, metric);
            case "temp": return Temperature(temp, metric);
            case "dew": return Temperature(temp - 12 - 5 * swing, metric);
            case "pop12": return chance.ToString(Inv);
            case "sky": return Math.Round(60 + 40 * swing).ToString(Inv);
            case "qpf": return (Math.Max(0, swing) * (metric ? 12.7 : 0.5)).ToString("0.00", Inv);
            case "snow": return (temp < 32 ? Math.Max(0, swing) * (metric ? 76.2 : 3) : 0).ToString("0.00", Inv);
            case "wspd": return ((10 + 8 * swing) * (metric ? 0.5144 : 1)).ToString("0.0", Inv);
            case "wdir": return ((int)(Math.Abs(lat + lon) * 10 + hours * 5) % 360).ToString(Inv);
            case "waveh": return ((3 + 2 * swing) * (metric ? 0.3048 : 1)).ToString("0.0", Inv);
            default: return chance < 50 ? "none" : temp < 32 ? "snow" : "rain";
        }
    }

    static string Temperature(double fahrenheit, bool metric)
    {
        return Math.Round(metric ? (fahrenheit - 32) * 5 / 9 : fahrenheit).ToString(Inv);
    }

    static string Units(string element, bool metric)
    {
        switch (element)
        {
            case "maxt": case "mint": case "temp": case "dew": return metric ? "Celsius" : "Fahrenheit";
            case "qpf": case "snow": return metric ? "millimeters" : "inches";
            case "wspd": return metric ? "meters/second" : "knots";
            case "waveh": return metric ? "meters" : "feet";
            case "wdir": return "degrees true";
            case "pop12": case "sky": return "percent";
            default: return "none";
        }
    }

    static bool Metric(string unit)
    {
        if (unit != "e" && unit != "m") throw new ArgumentException("Unit must be e or m");
        return unit == "m";
    }

    static XElement Document(string product, IList<string> points, params object[] content)
    {
        // The head carries only the product name, while the NDFD service's DWML head also gives
        // source and creation details.
        return new XElement("dwml", new XAttribute("version", "1.0"),
            new XElement("head", new XElement("product", new XAttribute("concise-name", product))),
            new XElement("data", points.Select((p, i) => new XElement("location", new XElement("location-key", "point" + (i + 1)),
                new XElement("point", new XAttribute("latitude", p.Split(',')[0]), new XAttribute("longitude", p.Split(',')[1])))), content));
    }

    static XElement Layout(string key, IEnumerable<DateTimeOffset> times)
    {
        return new XElement("time-layout", new XAttribute("time-coordinate", "local"), new XElement("layout-key", key),
            times.Select(t => new XElement("start-valid-time", Time(t))));
    }

    static XElement Dwml(IList<string> points, string product, DateTimeOffset start, DateTimeOffset end, string unit, IEnumerable<string> asked)
    {
        if (product != "time-series" && product != "glance") throw new ArgumentException("product must be time-series or glance");
        bool metric = Metric(unit);
        string[] elements = product == "glance" ? new[] { "maxt", "mint", "sky", "wx" } : asked.ToArray();
        DateTimeOffset[] times = Steps(start, end);
        // Every element here shares this one three-hourly time layout; the NDFD service gives
        // elements their own layouts, with daily ones for maxt and mint.
        string key = "k-p3h-n" + times.Length + "-1";
        return Document(product, points, Layout(key, times), points.Select((p, i) => new XElement("parameters", new XAttribute("applicable-location", "point" + (i + 1)),
            elements.Select(e => new XElement(e, new XAttribute("units", Units(e, metric)), new XAttribute("time-layout", key),
                times.Select(t => new XElement("value", Forecast(e, p, t, metric))))))));
    }

    static XElement ByDay(IList<string> points, DateTimeOffset start, int days, string unit, string format)
    {
        if (days < 1) throw new ArgumentException("numDays must be at least 1");
        if (format != "24 hourly" && format != "12 hourly") throw new ArgumentException("format must be 24 hourly or 12 hourly");
        bool metric = Metric(unit);
        int hours = format == "24 hourly" ? 24 : 12;
        var daily = Enumerable.Range(0, days).Select(d => start.AddDays(d)).ToList();
        var periods = Enumerable.Range(0, days * 24 / hours).Select(p => start.AddHours(p * hours)).ToList();
        string dayKey = "k-p24h-n" + days + "-1", periodKey = "k-p" + hours + "h-n" + periods.Count + "-2";
        return Document("dwmlByDay", points, Layout(dayKey, daily), Layout(periodKey, periods), points.Select((p, i) => new XElement("parameters",
            new XAttribute("applicable-location", "point" + (i + 1)),
            new[] { "maxt", "mint" }.Select(e => new XElement(e, new XAttribute("units", Units(e, metric)), new XAttribute("time-layout", dayKey),
                daily.Select(d => new XElement("value", Forecast(e, p, d.AddHours(12), metric))))),
            new XElement("pop12", new XAttribute("units", "percent"), new XAttribute("time-layout", periodKey),
                periods.Select(t => new XElement("value", Forecast("pop12", p, t.AddHours(hours / 2), metric)))),
            new XElement("weather", new XAttribute("time-layout", periodKey),
                periods.Select(t => new XElement("weather-conditions", new XAttribute("weather-summary", Forecast("wx", p, t.AddHours(hours / 2), metric))))))));
    }

    static XElement Gml(IList<string> points, IEnumerable<DateTimeOffset> times, string featureType, IEnumerable<string> elements)
    {
        XNamespace wfs = "http://www.opengis.net/wfs", gml = "http://www.opengis.net/gml", app = "http://www.weather.gov/forecasts/xml/OGC_services";
        return new XElement(wfs + "FeatureCollection", new XAttribute(XNamespace.Xmlns + "wfs", wfs), new XAttribute(XNamespace.Xmlns + "gml", gml), new XAttribute(XNamespace.Xmlns + "app", app),
            times.SelectMany(t => points.Select(p => new XElement(gml + "featureMember", new XElement(app + featureType,
                new XElement(app + "location", new XElement(gml + "Point", new XElement(gml + "coordinates", p.Split(',')[1] + "," + p.Split(',')[0]))),
                new XElement(app + "validTime", Time(t)),
                elements.Select(e => new XElement(app + e, Forecast(e, p, t, false))))))));
    }
}
