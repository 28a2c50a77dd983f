namespace WeatherService.gov.weather.graphical {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ndfdXMLBinding", Namespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
    public class ndfdXML : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback NDFDgenOperationCompleted;
        private System.Threading.SendOrPostCallback NDFDgenLatLonListOperationCompleted;
        private System.Threading.SendOrPostCallback LatLonListSubgridOperationCompleted;
        private System.Threading.SendOrPostCallback LatLonListLineOperationCompleted;
        private System.Threading.SendOrPostCallback LatLonListZipCodeOperationCompleted;
        private System.Threading.SendOrPostCallback LatLonListCityNamesOperationCompleted;
        private System.Threading.SendOrPostCallback LatLonListSquareOperationCompleted;
        private System.Threading.SendOrPostCallback CornerPointsOperationCompleted;
        private System.Threading.SendOrPostCallback GmlLatLonListOperationCompleted;
        private System.Threading.SendOrPostCallback GmlTimeSeriesOperationCompleted;
        private System.Threading.SendOrPostCallback NDFDgenByDayOperationCompleted;
        private System.Threading.SendOrPostCallback NDFDgenByDayLatLonListOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        public ndfdXML() {
            this.Url = global::WeatherService.Properties.Settings.Default.WeatherService_gov_weather_graphical_ndfdXML;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event NDFDgenCompletedEventHandler NDFDgenCompleted;
        
        public event NDFDgenLatLonListCompletedEventHandler NDFDgenLatLonListCompleted;
        
        public event LatLonListSubgridCompletedEventHandler LatLonListSubgridCompleted;
        
        public event LatLonListLineCompletedEventHandler LatLonListLineCompleted;
        
        public event LatLonListZipCodeCompletedEventHandler LatLonListZipCodeCompleted;
        
        public event LatLonListCityNamesCompletedEventHandler LatLonListCityNamesCompleted;
        
        public event LatLonListSquareCompletedEventHandler LatLonListSquareCompleted;
        
        public event CornerPointsCompletedEventHandler CornerPointsCompleted;
        
        public event GmlLatLonListCompletedEventHandler GmlLatLonListCompleted;
        
        public event GmlTimeSeriesCompletedEventHandler GmlTimeSeriesCompleted;
        
        public event NDFDgenByDayCompletedEventHandler NDFDgenByDayCompleted;
        
        public event NDFDgenByDayLatLonListCompletedEventHandler NDFDgenByDayLatLonListCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#NDFDgen", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwmlOut")]
        public string NDFDgen(decimal latitude, decimal longitude, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters) {
            object[] results = this.Invoke("NDFDgen", new object[] {
                        latitude,
                        longitude,
                        product,
                        startTime,
                        endTime,
                        Unit,
                        weatherParameters});
            return ((string)(results[0]));
        }
        
        public void NDFDgenAsync(decimal latitude, decimal longitude, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters) {
            this.NDFDgenAsync(latitude, longitude, product, startTime, endTime, Unit, weatherParameters, null);
        }
        
        public void NDFDgenAsync(decimal latitude, decimal longitude, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters, object userState) {
            if ((this.NDFDgenOperationCompleted == null)) {
                this.NDFDgenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDFDgenOperationCompleted);
            }
            this.InvokeAsync("NDFDgen", new object[] {
                        latitude,
                        longitude,
                        product,
                        startTime,
                        endTime,
                        Unit,
                        weatherParameters}, this.NDFDgenOperationCompleted, userState);
        }
        
        private void OnNDFDgenOperationCompleted(object arg) {
            if ((this.NDFDgenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDFDgenCompleted(this, new NDFDgenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#NDFDgenLatLonList", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwmlOut")]
        public string NDFDgenLatLonList(string listLatLon, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters) {
            object[] results = this.Invoke("NDFDgenLatLonList", new object[] {
                        listLatLon,
                        product,
                        startTime,
                        endTime,
                        Unit,
                        weatherParameters});
            return ((string)(results[0]));
        }
        
        public void NDFDgenLatLonListAsync(string listLatLon, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters) {
            this.NDFDgenLatLonListAsync(listLatLon, product, startTime, endTime, Unit, weatherParameters, null);
        }
        
        public void NDFDgenLatLonListAsync(string listLatLon, string product, System.DateTime startTime, System.DateTime endTime, string Unit, weatherParametersType weatherParameters, object userState) {
            if ((this.NDFDgenLatLonListOperationCompleted == null)) {
                this.NDFDgenLatLonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDFDgenLatLonListOperationCompleted);
            }
            this.InvokeAsync("NDFDgenLatLonList", new object[] {
                        listLatLon,
                        product,
                        startTime,
                        endTime,
                        Unit,
                        weatherParameters}, this.NDFDgenLatLonListOperationCompleted, userState);
        }
        
        private void OnNDFDgenLatLonListOperationCompleted(object arg) {
            if ((this.NDFDgenLatLonListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDFDgenLatLonListCompleted(this, new NDFDgenLatLonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#LatLonListSubgrid", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string LatLonListSubgrid(decimal lowerLeftLatitude, decimal lowerLeftLongitude, decimal upperRightLatitude, decimal upperRightLongitude, decimal resolution) {
            object[] results = this.Invoke("LatLonListSubgrid", new object[] {
                        lowerLeftLatitude,
                        lowerLeftLongitude,
                        upperRightLatitude,
                        upperRightLongitude,
                        resolution});
            return ((string)(results[0]));
        }
        
        public void LatLonListSubgridAsync(decimal lowerLeftLatitude, decimal lowerLeftLongitude, decimal upperRightLatitude, decimal upperRightLongitude, decimal resolution) {
            this.LatLonListSubgridAsync(lowerLeftLatitude, lowerLeftLongitude, upperRightLatitude, upperRightLongitude, resolution, null);
        }
        
        public void LatLonListSubgridAsync(decimal lowerLeftLatitude, decimal lowerLeftLongitude, decimal upperRightLatitude, decimal upperRightLongitude, decimal resolution, object userState) {
            if ((this.LatLonListSubgridOperationCompleted == null)) {
                this.LatLonListSubgridOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatLonListSubgridOperationCompleted);
            }
            this.InvokeAsync("LatLonListSubgrid", new object[] {
                        lowerLeftLatitude,
                        lowerLeftLongitude,
                        upperRightLatitude,
                        upperRightLongitude,
                        resolution}, this.LatLonListSubgridOperationCompleted, userState);
        }
        
        private void OnLatLonListSubgridOperationCompleted(object arg) {
            if ((this.LatLonListSubgridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatLonListSubgridCompleted(this, new LatLonListSubgridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#LatLonListLine", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string LatLonListLine(decimal endPoint1Lat, decimal endPoint1Lon, decimal endPoint2Lat, decimal endPoint2Lon) {
            object[] results = this.Invoke("LatLonListLine", new object[] {
                        endPoint1Lat,
                        endPoint1Lon,
                        endPoint2Lat,
                        endPoint2Lon});
            return ((string)(results[0]));
        }
        
        public void LatLonListLineAsync(decimal endPoint1Lat, decimal endPoint1Lon, decimal endPoint2Lat, decimal endPoint2Lon) {
            this.LatLonListLineAsync(endPoint1Lat, endPoint1Lon, endPoint2Lat, endPoint2Lon, null);
        }
        
        public void LatLonListLineAsync(decimal endPoint1Lat, decimal endPoint1Lon, decimal endPoint2Lat, decimal endPoint2Lon, object userState) {
            if ((this.LatLonListLineOperationCompleted == null)) {
                this.LatLonListLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatLonListLineOperationCompleted);
            }
            this.InvokeAsync("LatLonListLine", new object[] {
                        endPoint1Lat,
                        endPoint1Lon,
                        endPoint2Lat,
                        endPoint2Lon}, this.LatLonListLineOperationCompleted, userState);
        }
        
        private void OnLatLonListLineOperationCompleted(object arg) {
            if ((this.LatLonListLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatLonListLineCompleted(this, new LatLonListLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#LatLonListZipCode", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string LatLonListZipCode(string zipCodeList) {
            object[] results = this.Invoke("LatLonListZipCode", new object[] {
                        zipCodeList});
            return ((string)(results[0]));
        }
        
        public void LatLonListZipCodeAsync(string zipCodeList) {
            this.LatLonListZipCodeAsync(zipCodeList, null);
        }
        
        public void LatLonListZipCodeAsync(string zipCodeList, object userState) {
            if ((this.LatLonListZipCodeOperationCompleted == null)) {
                this.LatLonListZipCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatLonListZipCodeOperationCompleted);
            }
            this.InvokeAsync("LatLonListZipCode", new object[] {
                        zipCodeList}, this.LatLonListZipCodeOperationCompleted, userState);
        }
        
        private void OnLatLonListZipCodeOperationCompleted(object arg) {
            if ((this.LatLonListZipCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatLonListZipCodeCompleted(this, new LatLonListZipCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#LatLonListCityNames", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string LatLonListCityNames([System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string displayLevel) {
            object[] results = this.Invoke("LatLonListCityNames", new object[] {
                        displayLevel});
            return ((string)(results[0]));
        }
        
        public void LatLonListCityNamesAsync(string displayLevel) {
            this.LatLonListCityNamesAsync(displayLevel, null);
        }
        
        public void LatLonListCityNamesAsync(string displayLevel, object userState) {
            if ((this.LatLonListCityNamesOperationCompleted == null)) {
                this.LatLonListCityNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatLonListCityNamesOperationCompleted);
            }
            this.InvokeAsync("LatLonListCityNames", new object[] {
                        displayLevel}, this.LatLonListCityNamesOperationCompleted, userState);
        }
        
        private void OnLatLonListCityNamesOperationCompleted(object arg) {
            if ((this.LatLonListCityNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatLonListCityNamesCompleted(this, new LatLonListCityNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#LatLonListSquare", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string LatLonListSquare(decimal centerPointLat, decimal centerPointLon, decimal distanceLat, decimal distanceLon, decimal resolution) {
            object[] results = this.Invoke("LatLonListSquare", new object[] {
                        centerPointLat,
                        centerPointLon,
                        distanceLat,
                        distanceLon,
                        resolution});
            return ((string)(results[0]));
        }
        
        public void LatLonListSquareAsync(decimal centerPointLat, decimal centerPointLon, decimal distanceLat, decimal distanceLon, decimal resolution) {
            this.LatLonListSquareAsync(centerPointLat, centerPointLon, distanceLat, distanceLon, resolution, null);
        }
        
        public void LatLonListSquareAsync(decimal centerPointLat, decimal centerPointLon, decimal distanceLat, decimal distanceLon, decimal resolution, object userState) {
            if ((this.LatLonListSquareOperationCompleted == null)) {
                this.LatLonListSquareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLatLonListSquareOperationCompleted);
            }
            this.InvokeAsync("LatLonListSquare", new object[] {
                        centerPointLat,
                        centerPointLon,
                        distanceLat,
                        distanceLon,
                        resolution}, this.LatLonListSquareOperationCompleted, userState);
        }
        
        private void OnLatLonListSquareOperationCompleted(object arg) {
            if ((this.LatLonListSquareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LatLonListSquareCompleted(this, new LatLonListSquareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#CornerPoints", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("listLatLonOut")]
        public string CornerPoints(string sector) {
            object[] results = this.Invoke("CornerPoints", new object[] {
                        sector});
            return ((string)(results[0]));
        }
        
        public void CornerPointsAsync(string sector) {
            this.CornerPointsAsync(sector, null);
        }
        
        public void CornerPointsAsync(string sector, object userState) {
            if ((this.CornerPointsOperationCompleted == null)) {
                this.CornerPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCornerPointsOperationCompleted);
            }
            this.InvokeAsync("CornerPoints", new object[] {
                        sector}, this.CornerPointsOperationCompleted, userState);
        }
        
        private void OnCornerPointsOperationCompleted(object arg) {
            if ((this.CornerPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CornerPointsCompleted(this, new CornerPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#GmlLatLonList", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwGmlOut")]
        public string GmlLatLonList(string listLatLon, System.DateTime requestedTime, string featureType, weatherParametersType weatherParameters) {
            object[] results = this.Invoke("GmlLatLonList", new object[] {
                        listLatLon,
                        requestedTime,
                        featureType,
                        weatherParameters});
            return ((string)(results[0]));
        }
        
        public void GmlLatLonListAsync(string listLatLon, System.DateTime requestedTime, string featureType, weatherParametersType weatherParameters) {
            this.GmlLatLonListAsync(listLatLon, requestedTime, featureType, weatherParameters, null);
        }
        
        public void GmlLatLonListAsync(string listLatLon, System.DateTime requestedTime, string featureType, weatherParametersType weatherParameters, object userState) {
            if ((this.GmlLatLonListOperationCompleted == null)) {
                this.GmlLatLonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGmlLatLonListOperationCompleted);
            }
            this.InvokeAsync("GmlLatLonList", new object[] {
                        listLatLon,
                        requestedTime,
                        featureType,
                        weatherParameters}, this.GmlLatLonListOperationCompleted, userState);
        }
        
        private void OnGmlLatLonListOperationCompleted(object arg) {
            if ((this.GmlLatLonListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GmlLatLonListCompleted(this, new GmlLatLonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#GmlTimeSeries", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwGmlOut")]
        public string GmlTimeSeries(string listLatLon, System.DateTime startTime, System.DateTime endTime, string compType, string featureType, string propertyName) {
            object[] results = this.Invoke("GmlTimeSeries", new object[] {
                        listLatLon,
                        startTime,
                        endTime,
                        compType,
                        featureType,
                        propertyName});
            return ((string)(results[0]));
        }
        
        public void GmlTimeSeriesAsync(string listLatLon, System.DateTime startTime, System.DateTime endTime, string compType, string featureType, string propertyName) {
            this.GmlTimeSeriesAsync(listLatLon, startTime, endTime, compType, featureType, propertyName, null);
        }
        
        public void GmlTimeSeriesAsync(string listLatLon, System.DateTime startTime, System.DateTime endTime, string compType, string featureType, string propertyName, object userState) {
            if ((this.GmlTimeSeriesOperationCompleted == null)) {
                this.GmlTimeSeriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGmlTimeSeriesOperationCompleted);
            }
            this.InvokeAsync("GmlTimeSeries", new object[] {
                        listLatLon,
                        startTime,
                        endTime,
                        compType,
                        featureType,
                        propertyName}, this.GmlTimeSeriesOperationCompleted, userState);
        }
        
        private void OnGmlTimeSeriesOperationCompleted(object arg) {
            if ((this.GmlTimeSeriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GmlTimeSeriesCompleted(this, new GmlTimeSeriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#NDFDgenByDay", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwmlByDayOut")]
        public string NDFDgenByDay(decimal latitude, decimal longitude, [System.Xml.Serialization.SoapElementAttribute(DataType="date")] System.DateTime startDate, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string numDays, string Unit, string format) {
            object[] results = this.Invoke("NDFDgenByDay", new object[] {
                        latitude,
                        longitude,
                        startDate,
                        numDays,
                        Unit,
                        format});
            return ((string)(results[0]));
        }
        
        public void NDFDgenByDayAsync(decimal latitude, decimal longitude, System.DateTime startDate, string numDays, string Unit, string format) {
            this.NDFDgenByDayAsync(latitude, longitude, startDate, numDays, Unit, format, null);
        }
        
        public void NDFDgenByDayAsync(decimal latitude, decimal longitude, System.DateTime startDate, string numDays, string Unit, string format, object userState) {
            if ((this.NDFDgenByDayOperationCompleted == null)) {
                this.NDFDgenByDayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDFDgenByDayOperationCompleted);
            }
            this.InvokeAsync("NDFDgenByDay", new object[] {
                        latitude,
                        longitude,
                        startDate,
                        numDays,
                        Unit,
                        format}, this.NDFDgenByDayOperationCompleted, userState);
        }
        
        private void OnNDFDgenByDayOperationCompleted(object arg) {
            if ((this.NDFDgenByDayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDFDgenByDayCompleted(this, new NDFDgenByDayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl#NDFDgenByDayLatLonList", RequestNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl", ResponseNamespace="http://graphical.weather.gov/xml/DWMLgen/wsdl/ndfdXML.wsdl")]
        [return: System.Xml.Serialization.SoapElementAttribute("dwmlByDayOut")]
        public string NDFDgenByDayLatLonList(string listLatLon, [System.Xml.Serialization.SoapElementAttribute(DataType="date")] System.DateTime startDate, [System.Xml.Serialization.SoapElementAttribute(DataType="integer")] string numDays, string Unit, string format) {
            object[] results = this.Invoke("NDFDgenByDayLatLonList", new object[] {
                        listLatLon,
                        startDate,
                        numDays,
                        Unit,
                        format});
            return ((string)(results[0]));
        }
        
        public void NDFDgenByDayLatLonListAsync(string listLatLon, System.DateTime startDate, string numDays, string Unit, string format) {
            this.NDFDgenByDayLatLonListAsync(listLatLon, startDate, numDays, Unit, format, null);
        }
        
        public void NDFDgenByDayLatLonListAsync(string listLatLon, System.DateTime startDate, string numDays, string Unit, string format, object userState) {
            if ((this.NDFDgenByDayLatLonListOperationCompleted == null)) {
                this.NDFDgenByDayLatLonListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNDFDgenByDayLatLonListOperationCompleted);
            }
            this.InvokeAsync("NDFDgenByDayLatLonList", new object[] {
                        listLatLon,
                        startDate,
                        numDays,
                        Unit,
                        format}, this.NDFDgenByDayLatLonListOperationCompleted, userState);
        }
        
        private void OnNDFDgenByDayLatLonListOperationCompleted(object arg) {
            if ((this.NDFDgenByDayLatLonListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NDFDgenByDayLatLonListCompleted(this, new NDFDgenByDayLatLonListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://graphical.weather.gov/xml/DWMLgen/schema/DWML.xsd")]
    public class weatherParametersType {
        private bool maxtField;
        private bool mintField;
        private bool tempField;
        private bool dewField;
        private bool pop12Field;
        private bool qpfField;
        private bool snowField;
        private bool skyField;
        private bool wspdField;
        private bool wdirField;
        private bool wxField;
        private bool wavehField;
        
        public bool maxt {
            get {
                return this.maxtField;
            }
            set {
                this.maxtField = value;
            }
        }
        
        public bool mint {
            get {
                return this.mintField;
            }
            set {
                this.mintField = value;
            }
        }
        
        public bool temp {
            get {
                return this.tempField;
            }
            set {
                this.tempField = value;
            }
        }
        
        public bool dew {
            get {
                return this.dewField;
            }
            set {
                this.dewField = value;
            }
        }
        
        public bool pop12 {
            get {
                return this.pop12Field;
            }
            set {
                this.pop12Field = value;
            }
        }
        
        public bool qpf {
            get {
                return this.qpfField;
            }
            set {
                this.qpfField = value;
            }
        }
        
        public bool snow {
            get {
                return this.snowField;
            }
            set {
                this.snowField = value;
            }
        }
        
        public bool sky {
            get {
                return this.skyField;
            }
            set {
                this.skyField = value;
            }
        }
        
        public bool wspd {
            get {
                return this.wspdField;
            }
            set {
                this.wspdField = value;
            }
        }
        
        public bool wdir {
            get {
                return this.wdirField;
            }
            set {
                this.wdirField = value;
            }
        }
        
        public bool wx {
            get {
                return this.wxField;
            }
            set {
                this.wxField = value;
            }
        }
        
        public bool waveh {
            get {
                return this.wavehField;
            }
            set {
                this.wavehField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void NDFDgenCompletedEventHandler(object sender, NDFDgenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NDFDgenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NDFDgenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void NDFDgenLatLonListCompletedEventHandler(object sender, NDFDgenLatLonListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NDFDgenLatLonListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NDFDgenLatLonListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LatLonListSubgridCompletedEventHandler(object sender, LatLonListSubgridCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LatLonListSubgridCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LatLonListSubgridCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LatLonListLineCompletedEventHandler(object sender, LatLonListLineCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LatLonListLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LatLonListLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LatLonListZipCodeCompletedEventHandler(object sender, LatLonListZipCodeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LatLonListZipCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LatLonListZipCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LatLonListCityNamesCompletedEventHandler(object sender, LatLonListCityNamesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LatLonListCityNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LatLonListCityNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LatLonListSquareCompletedEventHandler(object sender, LatLonListSquareCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LatLonListSquareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal LatLonListSquareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CornerPointsCompletedEventHandler(object sender, CornerPointsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CornerPointsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CornerPointsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GmlLatLonListCompletedEventHandler(object sender, GmlLatLonListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GmlLatLonListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GmlLatLonListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GmlTimeSeriesCompletedEventHandler(object sender, GmlTimeSeriesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GmlTimeSeriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GmlTimeSeriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void NDFDgenByDayCompletedEventHandler(object sender, NDFDgenByDayCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NDFDgenByDayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NDFDgenByDayCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void NDFDgenByDayLatLonListCompletedEventHandler(object sender, NDFDgenByDayLatLonListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NDFDgenByDayLatLonListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal NDFDgenByDayLatLonListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
