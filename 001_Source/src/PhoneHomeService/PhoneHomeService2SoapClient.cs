namespace Alrolix.Installer.Helper.PhoneHomeService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PhoneHomeService2SoapClient : System.ServiceModel.ClientBase<PhoneHomeService2Soap>, PhoneHomeService2Soap {
        
        public PhoneHomeService2SoapClient() {
        }
        
        public PhoneHomeService2SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PhoneHomeService2SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhoneHomeService2SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PhoneHomeService2SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PhoneHomeDetails2Response PhoneHomeService2Soap.PhoneHomeDetails2(PhoneHomeDetails2Request request) {
            return base.Channel.PhoneHomeDetails2(request);
        }
        
        public string PhoneHomeDetails2(System.DateTime dateOfInstall, string licenseNumber, string hardwareInformation, string macString, out string permissionMask) {
            PhoneHomeDetails2Request inValue = new PhoneHomeDetails2Request();
            inValue.Body = new PhoneHomeDetails2RequestBody();
            inValue.Body.dateOfInstall = dateOfInstall;
            inValue.Body.licenseNumber = licenseNumber;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            PhoneHomeDetails2Response retVal = ((PhoneHomeService2Soap)(this)).PhoneHomeDetails2(inValue);
            permissionMask = retVal.Body.permissionMask;
            return retVal.Body.PhoneHomeDetails2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PhoneHomeDetails2Response> PhoneHomeService2Soap.PhoneHomeDetails2Async(PhoneHomeDetails2Request request) {
            return base.Channel.PhoneHomeDetails2Async(request);
        }
        
        public System.Threading.Tasks.Task<PhoneHomeDetails2Response> PhoneHomeDetails2Async(System.DateTime dateOfInstall, string licenseNumber, string hardwareInformation, string macString) {
            PhoneHomeDetails2Request inValue = new PhoneHomeDetails2Request();
            inValue.Body = new PhoneHomeDetails2RequestBody();
            inValue.Body.dateOfInstall = dateOfInstall;
            inValue.Body.licenseNumber = licenseNumber;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            return ((PhoneHomeService2Soap)(this)).PhoneHomeDetails2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewNotifications2Response PhoneHomeService2Soap.GetNewNotifications2(GetNewNotifications2Request request) {
            return base.Channel.GetNewNotifications2(request);
        }
        
        public string GetNewNotifications2(int lastSeenLoPriorityNotificationID, int lastSeenHiPriorityNotificationID, string sVersion, string sCulture, string sPlatform, string macList) {
            GetNewNotifications2Request inValue = new GetNewNotifications2Request();
            inValue.Body = new GetNewNotifications2RequestBody();
            inValue.Body.lastSeenLoPriorityNotificationID = lastSeenLoPriorityNotificationID;
            inValue.Body.lastSeenHiPriorityNotificationID = lastSeenHiPriorityNotificationID;
            inValue.Body.sVersion = sVersion;
            inValue.Body.sCulture = sCulture;
            inValue.Body.sPlatform = sPlatform;
            inValue.Body.macList = macList;
            GetNewNotifications2Response retVal = ((PhoneHomeService2Soap)(this)).GetNewNotifications2(inValue);
            return retVal.Body.GetNewNotifications2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetNewNotifications2Response> PhoneHomeService2Soap.GetNewNotifications2Async(GetNewNotifications2Request request) {
            return base.Channel.GetNewNotifications2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetNewNotifications2Response> GetNewNotifications2Async(int lastSeenLoPriorityNotificationID, int lastSeenHiPriorityNotificationID, string sVersion, string sCulture, string sPlatform, string macList) {
            GetNewNotifications2Request inValue = new GetNewNotifications2Request();
            inValue.Body = new GetNewNotifications2RequestBody();
            inValue.Body.lastSeenLoPriorityNotificationID = lastSeenLoPriorityNotificationID;
            inValue.Body.lastSeenHiPriorityNotificationID = lastSeenHiPriorityNotificationID;
            inValue.Body.sVersion = sVersion;
            inValue.Body.sCulture = sCulture;
            inValue.Body.sPlatform = sPlatform;
            inValue.Body.macList = macList;
            return ((PhoneHomeService2Soap)(this)).GetNewNotifications2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLicenseStatus2Response PhoneHomeService2Soap.GetLicenseStatus2(GetLicenseStatus2Request request) {
            return base.Channel.GetLicenseStatus2(request);
        }
        
        public string GetLicenseStatus2(string licenseNumber, string macList) {
            GetLicenseStatus2Request inValue = new GetLicenseStatus2Request();
            inValue.Body = new GetLicenseStatus2RequestBody();
            inValue.Body.licenseNumber = licenseNumber;
            inValue.Body.macList = macList;
            GetLicenseStatus2Response retVal = ((PhoneHomeService2Soap)(this)).GetLicenseStatus2(inValue);
            return retVal.Body.GetLicenseStatus2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetLicenseStatus2Response> PhoneHomeService2Soap.GetLicenseStatus2Async(GetLicenseStatus2Request request) {
            return base.Channel.GetLicenseStatus2Async(request);
        }
        
        public System.Threading.Tasks.Task<GetLicenseStatus2Response> GetLicenseStatus2Async(string licenseNumber, string macList) {
            GetLicenseStatus2Request inValue = new GetLicenseStatus2Request();
            inValue.Body = new GetLicenseStatus2RequestBody();
            inValue.Body.licenseNumber = licenseNumber;
            inValue.Body.macList = macList;
            return ((PhoneHomeService2Soap)(this)).GetLicenseStatus2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterInstallation2Response PhoneHomeService2Soap.RegisterInstallation2(RegisterInstallation2Request request) {
            return base.Channel.RegisterInstallation2(request);
        }
        
        public string RegisterInstallation2(string serialNumber, string emailAddress, string hardwareInformation, string macString, out string permissionMask) {
            RegisterInstallation2Request inValue = new RegisterInstallation2Request();
            inValue.Body = new RegisterInstallation2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            RegisterInstallation2Response retVal = ((PhoneHomeService2Soap)(this)).RegisterInstallation2(inValue);
            permissionMask = retVal.Body.permissionMask;
            return retVal.Body.RegisterInstallation2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RegisterInstallation2Response> PhoneHomeService2Soap.RegisterInstallation2Async(RegisterInstallation2Request request) {
            return base.Channel.RegisterInstallation2Async(request);
        }
        
        public System.Threading.Tasks.Task<RegisterInstallation2Response> RegisterInstallation2Async(string serialNumber, string emailAddress, string hardwareInformation, string macString) {
            RegisterInstallation2Request inValue = new RegisterInstallation2Request();
            inValue.Body = new RegisterInstallation2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            return ((PhoneHomeService2Soap)(this)).RegisterInstallation2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterUpgrade2Response PhoneHomeService2Soap.RegisterUpgrade2(RegisterUpgrade2Request request) {
            return base.Channel.RegisterUpgrade2(request);
        }
        
        public string RegisterUpgrade2(string oldSerialNumber, string newSerialNumber, bool upgradeLicense, string hardwareInformation, string macString, out string permissionMask) {
            RegisterUpgrade2Request inValue = new RegisterUpgrade2Request();
            inValue.Body = new RegisterUpgrade2RequestBody();
            inValue.Body.oldSerialNumber = oldSerialNumber;
            inValue.Body.newSerialNumber = newSerialNumber;
            inValue.Body.upgradeLicense = upgradeLicense;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            RegisterUpgrade2Response retVal = ((PhoneHomeService2Soap)(this)).RegisterUpgrade2(inValue);
            permissionMask = retVal.Body.permissionMask;
            return retVal.Body.RegisterUpgrade2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<RegisterUpgrade2Response> PhoneHomeService2Soap.RegisterUpgrade2Async(RegisterUpgrade2Request request) {
            return base.Channel.RegisterUpgrade2Async(request);
        }
        
        public System.Threading.Tasks.Task<RegisterUpgrade2Response> RegisterUpgrade2Async(string oldSerialNumber, string newSerialNumber, bool upgradeLicense, string hardwareInformation, string macString) {
            RegisterUpgrade2Request inValue = new RegisterUpgrade2Request();
            inValue.Body = new RegisterUpgrade2RequestBody();
            inValue.Body.oldSerialNumber = oldSerialNumber;
            inValue.Body.newSerialNumber = newSerialNumber;
            inValue.Body.upgradeLicense = upgradeLicense;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.macString = macString;
            return ((PhoneHomeService2Soap)(this)).RegisterUpgrade2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ControlCenterReport2Response PhoneHomeService2Soap.ControlCenterReport2(ControlCenterReport2Request request) {
            return base.Channel.ControlCenterReport2(request);
        }
        
        public string ControlCenterReport2(string xmlReport, string macList) {
            ControlCenterReport2Request inValue = new ControlCenterReport2Request();
            inValue.Body = new ControlCenterReport2RequestBody();
            inValue.Body.xmlReport = xmlReport;
            inValue.Body.macList = macList;
            ControlCenterReport2Response retVal = ((PhoneHomeService2Soap)(this)).ControlCenterReport2(inValue);
            return retVal.Body.ControlCenterReport2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ControlCenterReport2Response> PhoneHomeService2Soap.ControlCenterReport2Async(ControlCenterReport2Request request) {
            return base.Channel.ControlCenterReport2Async(request);
        }
        
        public System.Threading.Tasks.Task<ControlCenterReport2Response> ControlCenterReport2Async(string xmlReport, string macList) {
            ControlCenterReport2Request inValue = new ControlCenterReport2Request();
            inValue.Body = new ControlCenterReport2RequestBody();
            inValue.Body.xmlReport = xmlReport;
            inValue.Body.macList = macList;
            return ((PhoneHomeService2Soap)(this)).ControlCenterReport2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Unregister2Response PhoneHomeService2Soap.Unregister2(Unregister2Request request) {
            return base.Channel.Unregister2(request);
        }
        
        public string Unregister2(string serialNumber, int resetNumber, int vendorID) {
            Unregister2Request inValue = new Unregister2Request();
            inValue.Body = new Unregister2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.resetNumber = resetNumber;
            inValue.Body.vendorID = vendorID;
            Unregister2Response retVal = ((PhoneHomeService2Soap)(this)).Unregister2(inValue);
            return retVal.Body.Unregister2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Unregister2Response> PhoneHomeService2Soap.Unregister2Async(Unregister2Request request) {
            return base.Channel.Unregister2Async(request);
        }
        
        public System.Threading.Tasks.Task<Unregister2Response> Unregister2Async(string serialNumber, int resetNumber, int vendorID) {
            Unregister2Request inValue = new Unregister2Request();
            inValue.Body = new Unregister2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.resetNumber = resetNumber;
            inValue.Body.vendorID = vendorID;
            return ((PhoneHomeService2Soap)(this)).Unregister2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UninstallUnregister2Response PhoneHomeService2Soap.UninstallUnregister2(UninstallUnregister2Request request) {
            return base.Channel.UninstallUnregister2(request);
        }
        
        public string UninstallUnregister2(string serialNumber, string macString) {
            UninstallUnregister2Request inValue = new UninstallUnregister2Request();
            inValue.Body = new UninstallUnregister2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.macString = macString;
            UninstallUnregister2Response retVal = ((PhoneHomeService2Soap)(this)).UninstallUnregister2(inValue);
            return retVal.Body.UninstallUnregister2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UninstallUnregister2Response> PhoneHomeService2Soap.UninstallUnregister2Async(UninstallUnregister2Request request) {
            return base.Channel.UninstallUnregister2Async(request);
        }
        
        public System.Threading.Tasks.Task<UninstallUnregister2Response> UninstallUnregister2Async(string serialNumber, string macString) {
            UninstallUnregister2Request inValue = new UninstallUnregister2Request();
            inValue.Body = new UninstallUnregister2RequestBody();
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.macString = macString;
            return ((PhoneHomeService2Soap)(this)).UninstallUnregister2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsUpdateAvailableResponse PhoneHomeService2Soap.IsUpdateAvailable(IsUpdateAvailableRequest request) {
            return base.Channel.IsUpdateAvailable(request);
        }
        
        public bool IsUpdateAvailable(string os, string architecture, string version, out string message, out string newVersion) {
            IsUpdateAvailableRequest inValue = new IsUpdateAvailableRequest();
            inValue.Body = new IsUpdateAvailableRequestBody();
            inValue.Body.os = os;
            inValue.Body.architecture = architecture;
            inValue.Body.version = version;
            IsUpdateAvailableResponse retVal = ((PhoneHomeService2Soap)(this)).IsUpdateAvailable(inValue);
            message = retVal.Body.message;
            newVersion = retVal.Body.newVersion;
            return retVal.Body.IsUpdateAvailableResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<IsUpdateAvailableResponse> PhoneHomeService2Soap.IsUpdateAvailableAsync(IsUpdateAvailableRequest request) {
            return base.Channel.IsUpdateAvailableAsync(request);
        }
        
        public System.Threading.Tasks.Task<IsUpdateAvailableResponse> IsUpdateAvailableAsync(string os, string architecture, string version) {
            IsUpdateAvailableRequest inValue = new IsUpdateAvailableRequest();
            inValue.Body = new IsUpdateAvailableRequestBody();
            inValue.Body.os = os;
            inValue.Body.architecture = architecture;
            inValue.Body.version = version;
            return ((PhoneHomeService2Soap)(this)).IsUpdateAvailableAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUpdateInfoResponse PhoneHomeService2Soap.GetUpdateInfo(GetUpdateInfoRequest request) {
            return base.Channel.GetUpdateInfo(request);
        }
        
        public int GetUpdateInfo(System.DateTime installDate, string serialNumber, string hardwareInformation, string mac, string os, string architecture, string version, out string message, out System.DateTime expirationDate, out string fileName, out string fileHash) {
            GetUpdateInfoRequest inValue = new GetUpdateInfoRequest();
            inValue.Body = new GetUpdateInfoRequestBody();
            inValue.Body.installDate = installDate;
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.mac = mac;
            inValue.Body.os = os;
            inValue.Body.architecture = architecture;
            inValue.Body.version = version;
            GetUpdateInfoResponse retVal = ((PhoneHomeService2Soap)(this)).GetUpdateInfo(inValue);
            message = retVal.Body.message;
            expirationDate = retVal.Body.expirationDate;
            fileName = retVal.Body.fileName;
            fileHash = retVal.Body.fileHash;
            return retVal.Body.GetUpdateInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetUpdateInfoResponse> PhoneHomeService2Soap.GetUpdateInfoAsync(GetUpdateInfoRequest request) {
            return base.Channel.GetUpdateInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetUpdateInfoResponse> GetUpdateInfoAsync(System.DateTime installDate, string serialNumber, string hardwareInformation, string mac, string os, string architecture, string version) {
            GetUpdateInfoRequest inValue = new GetUpdateInfoRequest();
            inValue.Body = new GetUpdateInfoRequestBody();
            inValue.Body.installDate = installDate;
            inValue.Body.serialNumber = serialNumber;
            inValue.Body.hardwareInformation = hardwareInformation;
            inValue.Body.mac = mac;
            inValue.Body.os = os;
            inValue.Body.architecture = architecture;
            inValue.Body.version = version;
            return ((PhoneHomeService2Soap)(this)).GetUpdateInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadChunkResponse PhoneHomeService2Soap.DownloadChunk(DownloadChunkRequest request) {
            return base.Channel.DownloadChunk(request);
        }
        
        public byte[] DownloadChunk(string fileName, long offset, int bufferSize) {
            DownloadChunkRequest inValue = new DownloadChunkRequest();
            inValue.Body = new DownloadChunkRequestBody();
            inValue.Body.fileName = fileName;
            inValue.Body.offset = offset;
            inValue.Body.bufferSize = bufferSize;
            DownloadChunkResponse retVal = ((PhoneHomeService2Soap)(this)).DownloadChunk(inValue);
            return retVal.Body.DownloadChunkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DownloadChunkResponse> PhoneHomeService2Soap.DownloadChunkAsync(DownloadChunkRequest request) {
            return base.Channel.DownloadChunkAsync(request);
        }
        
        public System.Threading.Tasks.Task<DownloadChunkResponse> DownloadChunkAsync(string fileName, long offset, int bufferSize) {
            DownloadChunkRequest inValue = new DownloadChunkRequest();
            inValue.Body = new DownloadChunkRequestBody();
            inValue.Body.fileName = fileName;
            inValue.Body.offset = offset;
            inValue.Body.bufferSize = bufferSize;
            return ((PhoneHomeService2Soap)(this)).DownloadChunkAsync(inValue);
        }
    }
}
