/*
 * Declares the SOAP contract a WCF client proxy uses to reach a remote phone-home service. Each
 * operation takes one request wrapper object and returns one response wrapper object, which WCF
 * serializes into a SOAP message tagged with the operation's Action. Every operation comes in a
 * blocking form and a Task-returning form, so callers can pick either style without a second
 * contract. No state is held here; order and meaning of calls are decided by the caller and the
 * server.
 */
namespace Alrolix.Installer.Helper.PhoneHomeService
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="https://license.vendor.example/PhoneHome2/", ConfigurationName="PhoneHomeService.PhoneHomeService2Soap")]
    public interface PhoneHomeService2Soap
    {
        /// <summary>
        /// Action is the SOAP action header sent with the request and must equal what the server
        /// dispatches on; ReplyAction "*" lets the proxy accept a reply whatever action it carries.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/PhoneHomeDetails2", ReplyAction="*")]
        PhoneHomeDetails2Response PhoneHomeDetails2(PhoneHomeDetails2Request request);
        
        /// <summary>
        /// WCF pairs a Task-returning method named with an Async suffix with its blocking twin as
        /// one operation, so both Action strings must stay identical or WCF rejects the contract
        /// when it loads.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/PhoneHomeDetails2", ReplyAction="*")]
        System.Threading.Tasks.Task<PhoneHomeDetails2Response> PhoneHomeDetails2Async(PhoneHomeDetails2Request request);
        
        /// <summary>
        /// Same pairing as above: the blocking and async notification calls share one Action and
        /// one request and response shape.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetNewNotifications2", ReplyAction="*")]
        GetNewNotifications2Response GetNewNotifications2(GetNewNotifications2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetNewNotifications2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetNewNotifications2Response> GetNewNotifications2Async(GetNewNotifications2Request request);
        
        /// <summary>
        /// The license status query follows the same one-request, one-response pattern; any retry
        /// or caching is up to the caller.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetLicenseStatus2", ReplyAction="*")]
        GetLicenseStatus2Response GetLicenseStatus2(GetLicenseStatus2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetLicenseStatus2", ReplyAction="*")]
        System.Threading.Tasks.Task<GetLicenseStatus2Response> GetLicenseStatus2Async(GetLicenseStatus2Request request);
        
        /// <summary>
        /// Registration calls for installs and upgrades differ only in their Action and wrapper
        /// types, so a wrong Action string reaches a different server operation rather than failing
        /// locally.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/RegisterInstallation2", ReplyAction="*")]
        RegisterInstallation2Response RegisterInstallation2(RegisterInstallation2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/RegisterInstallation2", ReplyAction="*")]
        System.Threading.Tasks.Task<RegisterInstallation2Response> RegisterInstallation2Async(RegisterInstallation2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/RegisterUpgrade2", ReplyAction="*")]
        RegisterUpgrade2Response RegisterUpgrade2(RegisterUpgrade2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/RegisterUpgrade2", ReplyAction="*")]
        System.Threading.Tasks.Task<RegisterUpgrade2Response> RegisterUpgrade2Async(RegisterUpgrade2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/ControlCenterReport2", ReplyAction="*")]
        ControlCenterReport2Response ControlCenterReport2(ControlCenterReport2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/ControlCenterReport2", ReplyAction="*")]
        System.Threading.Tasks.Task<ControlCenterReport2Response> ControlCenterReport2Async(ControlCenterReport2Request request);
        
        /// <summary>
        /// Unregister2 and UninstallUnregister2 have distinct Actions and wrappers, so changing one
        /// leaves the other untouched.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/Unregister2", ReplyAction="*")]
        Unregister2Response Unregister2(Unregister2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/Unregister2", ReplyAction="*")]
        System.Threading.Tasks.Task<Unregister2Response> Unregister2Async(Unregister2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/UninstallUnregister2", ReplyAction="*")]
        UninstallUnregister2Response UninstallUnregister2(UninstallUnregister2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/UninstallUnregister2", ReplyAction="*")]
        System.Threading.Tasks.Task<UninstallUnregister2Response> UninstallUnregister2Async(UninstallUnregister2Request request);
        
        /// <summary>
        /// The update operations' Action names carry no numeric suffix, unlike the earlier ones,
        /// and must be kept exactly as the server expects.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/IsUpdateAvailable", ReplyAction="*")]
        IsUpdateAvailableResponse IsUpdateAvailable(IsUpdateAvailableRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/IsUpdateAvailable", ReplyAction="*")]
        System.Threading.Tasks.Task<IsUpdateAvailableResponse> IsUpdateAvailableAsync(IsUpdateAvailableRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetUpdateInfo", ReplyAction="*")]
        GetUpdateInfoResponse GetUpdateInfo(GetUpdateInfoRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/GetUpdateInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<GetUpdateInfoResponse> GetUpdateInfoAsync(GetUpdateInfoRequest request);
        
        /// <summary>
        /// Each call sends a single chunk request and returns a single response; fetching several
        /// chunks and joining them is left to the code that calls this contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/DownloadChunk", ReplyAction="*")]
        DownloadChunkResponse DownloadChunk(DownloadChunkRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="https://license.vendor.example/PhoneHome2/DownloadChunk", ReplyAction="*")]
        System.Threading.Tasks.Task<DownloadChunkResponse> DownloadChunkAsync(DownloadChunkRequest request);
    }
}
