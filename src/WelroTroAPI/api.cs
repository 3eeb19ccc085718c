#pragma warning disable 1591

namespace WelroTro.WelroTroAPI {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using WelroTro.DataModels;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="apiSoap", Namespace="https://www.portal.example/")]
    public class api : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetMessagesCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMessageToReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNachrichtenTeilnehmerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPalettenStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback PalletenEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLinksDriversOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLinksVehiclesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStandorteListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DriverPollAnAbMeldungOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterDeviceTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DriverLicenceCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback DriverLicenceCheckMitFsSeqNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback DriverLogInOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessagingBerechtigungenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdsDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdsSystembenutzerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFahrerSystenbenuterAbgemeldetOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFahrerSystenbenuterAbgemeldet2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DriverFunktionenOperationCompleted;
        
        private System.Threading.SendOrPostCallback FahrzeugFunktionenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystembenutzerFunktionenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIdsVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckForAstrataLogInOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDriverForAstrataLogInOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogInTagBeschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusMitFsSeqNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTAGStatusMitDriverSeqNrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleListArtOperationCompleted;
        
        private System.Threading.SendOrPostCallback TagWriterFunktionenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchadenMeldenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchadenMeldenMitSystembenuterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSchadensmeldungenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAntzahlSchadensmeldungnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEquipmentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEquipmentCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbwesenheitBeantragenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlaubsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUrlaubDokumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UrlaubStornoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKrankheitsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateKrankheitFotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZeiterfassungListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZeiterfassungEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreatePushOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnterschriftImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentenListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentenAllgemeinListDriverOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentenAllgemeinListDriverMitStandortOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentenAllgemeinListVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumentAllgemeinOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTaskDokumentStatusGelesenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTaskDokumentStatusGeoefnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDokumentAllgemeinStatusGeoefnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksListAbgeschlossenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDriverTasksCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVehicleTasksCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDriverBemerkungenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTaskStatusGelesenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTaskStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFsCheckStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback StartBackgroundServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BackgroundServiceTimerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOldOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageTranslatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessagesTranslatedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessagesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public api() {
            this.Url = "https://dev.portal.example/api.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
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
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event GetMessagesCounterCompletedEventHandler GetMessagesCounterCompleted;
        
        public event SetMessageToReadCompletedEventHandler SetMessageToReadCompleted;
        
        public event GetMessageImageCompletedEventHandler GetMessageImageCompleted;
        
        public event GetNachrichtenTeilnehmerCompletedEventHandler GetNachrichtenTeilnehmerCompleted;
        
        public event GetPalettenStatusCompletedEventHandler GetPalettenStatusCompleted;
        
        public event PalletenEventCompletedEventHandler PalletenEventCompleted;
        
        public event GetLinksDriversCompletedEventHandler GetLinksDriversCompleted;
        
        public event GetLinksVehiclesCompletedEventHandler GetLinksVehiclesCompleted;
        
        public event GetLocationsGroupsCompletedEventHandler GetLocationsGroupsCompleted;
        
        public event GetLocationsCompletedEventHandler GetLocationsCompleted;
        
        public event GetStandorteListCompletedEventHandler GetStandorteListCompleted;
        
        public event DriverPollAnAbMeldungCompletedEventHandler DriverPollAnAbMeldungCompleted;
        
        public event GetLoginInfoCompletedEventHandler GetLoginInfoCompleted;
        
        public event RegisterDeviceTokenCompletedEventHandler RegisterDeviceTokenCompleted;
        
        public event DriverLicenceCheckCompletedEventHandler DriverLicenceCheckCompleted;
        
        public event DriverLicenceCheckMitFsSeqNrCompletedEventHandler DriverLicenceCheckMitFsSeqNrCompleted;
        
        public event DriverLogInCompletedEventHandler DriverLogInCompleted;
        
        public event GetMessagingBerechtigungenCompletedEventHandler GetMessagingBerechtigungenCompleted;
        
        public event GetIdsDriverCompletedEventHandler GetIdsDriverCompleted;
        
        public event GetIdsSystembenutzerCompletedEventHandler GetIdsSystembenutzerCompleted;
        
        public event CheckFahrerSystenbenuterAbgemeldetCompletedEventHandler CheckFahrerSystenbenuterAbgemeldetCompleted;
        
        public event CheckFahrerSystenbenuterAbgemeldet2CompletedEventHandler CheckFahrerSystenbenuterAbgemeldet2Completed;
        
        public event DriverFunktionenCompletedEventHandler DriverFunktionenCompleted;
        
        public event FahrzeugFunktionenCompletedEventHandler FahrzeugFunktionenCompleted;
        
        public event SystembenutzerFunktionenCompletedEventHandler SystembenutzerFunktionenCompleted;
        
        public event GetIdsVehicleCompletedEventHandler GetIdsVehicleCompleted;
        
        public event CheckForAstrataLogInCompletedEventHandler CheckForAstrataLogInCompleted;
        
        public event CheckDriverForAstrataLogInCompletedEventHandler CheckDriverForAstrataLogInCompleted;
        
        public event LogInTagBeschreibenCompletedEventHandler LogInTagBeschreibenCompleted;
        
        public event GetDriverListCompletedEventHandler GetDriverListCompleted;
        
        public event GetVehicleListCompletedEventHandler GetVehicleListCompleted;
        
        public event GetUserListCompletedEventHandler GetUserListCompleted;
        
        public event UpdateTAGStatusVehicleCompletedEventHandler UpdateTAGStatusVehicleCompleted;
        
        public event UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventHandler UpdateTAGStatusVehicleMitVehicleSeqNrCompleted;
        
        public event UpdateTAGStatusUserCompletedEventHandler UpdateTAGStatusUserCompleted;
        
        public event UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventHandler UpdateTAGStatusMitSystembenutzerSeqNrCompleted;
        
        public event UpdateTAGStatusCompletedEventHandler UpdateTAGStatusCompleted;
        
        public event UpdateTAGStatusMitFsSeqNrCompletedEventHandler UpdateTAGStatusMitFsSeqNrCompleted;
        
        public event UpdateTAGStatusMitDriverSeqNrCompletedEventHandler UpdateTAGStatusMitDriverSeqNrCompleted;
        
        public event GetVehicleListArtCompletedEventHandler GetVehicleListArtCompleted;
        
        public event TagWriterFunktionenCompletedEventHandler TagWriterFunktionenCompleted;
        
        public event SchadenMeldenCompletedEventHandler SchadenMeldenCompleted;
        
        public event SchadenMeldenMitSystembenuterCompletedEventHandler SchadenMeldenMitSystembenuterCompleted;
        
        public event GetSchadensmeldungenCompletedEventHandler GetSchadensmeldungenCompleted;
        
        public event GetAntzahlSchadensmeldungnCompletedEventHandler GetAntzahlSchadensmeldungnCompleted;
        
        public event GetEquipmentListCompletedEventHandler GetEquipmentListCompleted;
        
        public event SendEquipmentCheckCompletedEventHandler SendEquipmentCheckCompleted;
        
        public event AbwesenheitBeantragenCompletedEventHandler AbwesenheitBeantragenCompleted;
        
        public event GetUrlaubsListCompletedEventHandler GetUrlaubsListCompleted;
        
        public event GetUrlaubDokumentCompletedEventHandler GetUrlaubDokumentCompleted;
        
        public event UrlaubStornoCompletedEventHandler UrlaubStornoCompleted;
        
        public event GetKrankheitsListCompletedEventHandler GetKrankheitsListCompleted;
        
        public event UpdateKrankheitFotoCompletedEventHandler UpdateKrankheitFotoCompleted;
        
        public event GetZeiterfassungListCompletedEventHandler GetZeiterfassungListCompleted;
        
        public event ZeiterfassungEventCompletedEventHandler ZeiterfassungEventCompleted;
        
        public event CreatePushCompletedEventHandler CreatePushCompleted;
        
        public event GetCheckEventsCompletedEventHandler GetCheckEventsCompleted;
        
        public event UnterschriftImageCompletedEventHandler UnterschriftImageCompleted;
        
        public event GetDokumentCompletedEventHandler GetDokumentCompleted;
        
        public event GetDokumentenListCompletedEventHandler GetDokumentenListCompleted;
        
        public event GetDokumentenAllgemeinListDriverCompletedEventHandler GetDokumentenAllgemeinListDriverCompleted;
        
        public event GetDokumentenAllgemeinListDriverMitStandortCompletedEventHandler GetDokumentenAllgemeinListDriverMitStandortCompleted;
        
        public event GetDokumentenAllgemeinListVehicleCompletedEventHandler GetDokumentenAllgemeinListVehicleCompleted;
        
        public event GetDokumentAllgemeinCompletedEventHandler GetDokumentAllgemeinCompleted;
        
        public event SetTaskDokumentStatusGelesenCompletedEventHandler SetTaskDokumentStatusGelesenCompleted;
        
        public event SetTaskDokumentStatusGeoefnetCompletedEventHandler SetTaskDokumentStatusGeoefnetCompleted;
        
        public event SetDokumentAllgemeinStatusGeoefnetCompletedEventHandler SetDokumentAllgemeinStatusGeoefnetCompleted;
        
        public event GetTasksListCompletedEventHandler GetTasksListCompleted;
        
        public event GetTasksListAbgeschlossenCompletedEventHandler GetTasksListAbgeschlossenCompleted;
        
        public event GetDriverTasksCounterCompletedEventHandler GetDriverTasksCounterCompleted;
        
        public event GetVehicleTasksCounterCompletedEventHandler GetVehicleTasksCounterCompleted;
        
        public event UpdateDriverBemerkungenCompletedEventHandler UpdateDriverBemerkungenCompleted;
        
        public event SetTaskStatusGelesenCompletedEventHandler SetTaskStatusGelesenCompleted;
        
        public event SetTaskStatusCompletedEventHandler SetTaskStatusCompleted;
        
        public event GetUserFsCheckStatusCompletedEventHandler GetUserFsCheckStatusCompleted;
        
        public event StartBackgroundServiceCompletedEventHandler StartBackgroundServiceCompleted;
        
        public event BackgroundServiceTimerCompletedEventHandler BackgroundServiceTimerCompleted;
        
        public event SendMessageOldCompletedEventHandler SendMessageOldCompleted;
        
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        public event SendMessageTranslatedCompletedEventHandler SendMessageTranslatedCompleted;
        
        public event GetMessagesTranslatedCompletedEventHandler GetMessagesTranslatedCompleted;
        
        public event GetMessagesCompletedEventHandler GetMessagesCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetMessagesCounter", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetMessagesCounter(string strCompany, int iDriverId, int iSystembenutzerId) {
            object[] results = this.Invoke("GetMessagesCounter", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetMessagesCounterAsync(string strCompany, int iDriverId, int iSystembenutzerId) {
            this.GetMessagesCounterAsync(strCompany, iDriverId, iSystembenutzerId, null);
        }
        
        public void GetMessagesCounterAsync(string strCompany, int iDriverId, int iSystembenutzerId, object userState) {
            if ((this.GetMessagesCounterOperationCompleted == null)) {
                this.GetMessagesCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagesCounterOperationCompleted);
            }
            this.InvokeAsync("GetMessagesCounter", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId}, this.GetMessagesCounterOperationCompleted, userState);
        }
        
        private void OnGetMessagesCounterOperationCompleted(object arg) {
            if ((this.GetMessagesCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessagesCounterCompleted(this, new GetMessagesCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetMessageToRead", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetMessageToRead(string strCompany, int iAnDriverId, int iAnSystenmbenutzerId, int iVonDriverId, int iVonSystembenutzerId) {
            object[] results = this.Invoke("SetMessageToRead", new object[] {
                        strCompany,
                        iAnDriverId,
                        iAnSystenmbenutzerId,
                        iVonDriverId,
                        iVonSystembenutzerId});
            return ((bool)(results[0]));
        }
        
        public void SetMessageToReadAsync(string strCompany, int iAnDriverId, int iAnSystenmbenutzerId, int iVonDriverId, int iVonSystembenutzerId) {
            this.SetMessageToReadAsync(strCompany, iAnDriverId, iAnSystenmbenutzerId, iVonDriverId, iVonSystembenutzerId, null);
        }
        
        public void SetMessageToReadAsync(string strCompany, int iAnDriverId, int iAnSystenmbenutzerId, int iVonDriverId, int iVonSystembenutzerId, object userState) {
            if ((this.SetMessageToReadOperationCompleted == null)) {
                this.SetMessageToReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetMessageToReadOperationCompleted);
            }
            this.InvokeAsync("SetMessageToRead", new object[] {
                        strCompany,
                        iAnDriverId,
                        iAnSystenmbenutzerId,
                        iVonDriverId,
                        iVonSystembenutzerId}, this.SetMessageToReadOperationCompleted, userState);
        }
        
        private void OnSetMessageToReadOperationCompleted(object arg) {
            if ((this.SetMessageToReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetMessageToReadCompleted(this, new SetMessageToReadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetMessageImage", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetMessageImage(string strCompany, long iMessageId) {
            object[] results = this.Invoke("GetMessageImage", new object[] {
                        strCompany,
                        iMessageId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetMessageImageAsync(string strCompany, long iMessageId) {
            this.GetMessageImageAsync(strCompany, iMessageId, null);
        }
        
        public void GetMessageImageAsync(string strCompany, long iMessageId, object userState) {
            if ((this.GetMessageImageOperationCompleted == null)) {
                this.GetMessageImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageImageOperationCompleted);
            }
            this.InvokeAsync("GetMessageImage", new object[] {
                        strCompany,
                        iMessageId}, this.GetMessageImageOperationCompleted, userState);
        }
        
        private void OnGetMessageImageOperationCompleted(object arg) {
            if ((this.GetMessageImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageImageCompleted(this, new GetMessageImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetNachrichtenTeilnehmer", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetNachrichtenTeilnehmer(string strCompany, int iDriverId, int iUserId) {
            object[] results = this.Invoke("GetNachrichtenTeilnehmer", new object[] {
                        strCompany,
                        iDriverId,
                        iUserId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetNachrichtenTeilnehmerAsync(string strCompany, int iDriverId, int iUserId) {
            this.GetNachrichtenTeilnehmerAsync(strCompany, iDriverId, iUserId, null);
        }
        
        public void GetNachrichtenTeilnehmerAsync(string strCompany, int iDriverId, int iUserId, object userState) {
            if ((this.GetNachrichtenTeilnehmerOperationCompleted == null)) {
                this.GetNachrichtenTeilnehmerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNachrichtenTeilnehmerOperationCompleted);
            }
            this.InvokeAsync("GetNachrichtenTeilnehmer", new object[] {
                        strCompany,
                        iDriverId,
                        iUserId}, this.GetNachrichtenTeilnehmerOperationCompleted, userState);
        }
        
        private void OnGetNachrichtenTeilnehmerOperationCompleted(object arg) {
            if ((this.GetNachrichtenTeilnehmerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNachrichtenTeilnehmerCompleted(this, new GetNachrichtenTeilnehmerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetPalettenStatus", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetPalettenStatus(string strCompany, int iVehicleId) {
            object[] results = this.Invoke("GetPalettenStatus", new object[] {
                        strCompany,
                        iVehicleId});
            return ((bool)(results[0]));
        }
        
        public void GetPalettenStatusAsync(string strCompany, int iVehicleId) {
            this.GetPalettenStatusAsync(strCompany, iVehicleId, null);
        }
        
        public void GetPalettenStatusAsync(string strCompany, int iVehicleId, object userState) {
            if ((this.GetPalettenStatusOperationCompleted == null)) {
                this.GetPalettenStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPalettenStatusOperationCompleted);
            }
            this.InvokeAsync("GetPalettenStatus", new object[] {
                        strCompany,
                        iVehicleId}, this.GetPalettenStatusOperationCompleted, userState);
        }
        
        private void OnGetPalettenStatusOperationCompleted(object arg) {
            if ((this.GetPalettenStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPalettenStatusCompleted(this, new GetPalettenStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/PalletenEvent", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PalletenEvent(string strCompany, int iVehicleId, int iAnzahl) {
            object[] results = this.Invoke("PalletenEvent", new object[] {
                        strCompany,
                        iVehicleId,
                        iAnzahl});
            return ((bool)(results[0]));
        }
        
        public void PalletenEventAsync(string strCompany, int iVehicleId, int iAnzahl) {
            this.PalletenEventAsync(strCompany, iVehicleId, iAnzahl, null);
        }
        
        public void PalletenEventAsync(string strCompany, int iVehicleId, int iAnzahl, object userState) {
            if ((this.PalletenEventOperationCompleted == null)) {
                this.PalletenEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPalletenEventOperationCompleted);
            }
            this.InvokeAsync("PalletenEvent", new object[] {
                        strCompany,
                        iVehicleId,
                        iAnzahl}, this.PalletenEventOperationCompleted, userState);
        }
        
        private void OnPalletenEventOperationCompleted(object arg) {
            if ((this.PalletenEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PalletenEventCompleted(this, new PalletenEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetLinksDrivers", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetLinksDrivers(string strCompany, int iDriverId, int iGruppeId, int iUnternehmenId) {
            object[] results = this.Invoke("GetLinksDrivers", new object[] {
                        strCompany,
                        iDriverId,
                        iGruppeId,
                        iUnternehmenId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetLinksDriversAsync(string strCompany, int iDriverId, int iGruppeId, int iUnternehmenId) {
            this.GetLinksDriversAsync(strCompany, iDriverId, iGruppeId, iUnternehmenId, null);
        }
        
        public void GetLinksDriversAsync(string strCompany, int iDriverId, int iGruppeId, int iUnternehmenId, object userState) {
            if ((this.GetLinksDriversOperationCompleted == null)) {
                this.GetLinksDriversOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinksDriversOperationCompleted);
            }
            this.InvokeAsync("GetLinksDrivers", new object[] {
                        strCompany,
                        iDriverId,
                        iGruppeId,
                        iUnternehmenId}, this.GetLinksDriversOperationCompleted, userState);
        }
        
        private void OnGetLinksDriversOperationCompleted(object arg) {
            if ((this.GetLinksDriversCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinksDriversCompleted(this, new GetLinksDriversCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetLinksVehicles", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetLinksVehicles(string strCompany, int iVehicleId, int iGruppeId, int iUnternehmenId) {
            object[] results = this.Invoke("GetLinksVehicles", new object[] {
                        strCompany,
                        iVehicleId,
                        iGruppeId,
                        iUnternehmenId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetLinksVehiclesAsync(string strCompany, int iVehicleId, int iGruppeId, int iUnternehmenId) {
            this.GetLinksVehiclesAsync(strCompany, iVehicleId, iGruppeId, iUnternehmenId, null);
        }
        
        public void GetLinksVehiclesAsync(string strCompany, int iVehicleId, int iGruppeId, int iUnternehmenId, object userState) {
            if ((this.GetLinksVehiclesOperationCompleted == null)) {
                this.GetLinksVehiclesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLinksVehiclesOperationCompleted);
            }
            this.InvokeAsync("GetLinksVehicles", new object[] {
                        strCompany,
                        iVehicleId,
                        iGruppeId,
                        iUnternehmenId}, this.GetLinksVehiclesOperationCompleted, userState);
        }
        
        private void OnGetLinksVehiclesOperationCompleted(object arg) {
            if ((this.GetLinksVehiclesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLinksVehiclesCompleted(this, new GetLinksVehiclesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetLocationsGroups", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetLocationsGroups(string strCompany) {
            object[] results = this.Invoke("GetLocationsGroups", new object[] {
                        strCompany});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetLocationsGroupsAsync(string strCompany) {
            this.GetLocationsGroupsAsync(strCompany, null);
        }
        
        public void GetLocationsGroupsAsync(string strCompany, object userState) {
            if ((this.GetLocationsGroupsOperationCompleted == null)) {
                this.GetLocationsGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsGroupsOperationCompleted);
            }
            this.InvokeAsync("GetLocationsGroups", new object[] {
                        strCompany}, this.GetLocationsGroupsOperationCompleted, userState);
        }
        
        private void OnGetLocationsGroupsOperationCompleted(object arg) {
            if ((this.GetLocationsGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsGroupsCompleted(this, new GetLocationsGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetLocations", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetLocations(string strCompany, int iLocationGroupId) {
            object[] results = this.Invoke("GetLocations", new object[] {
                        strCompany,
                        iLocationGroupId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetLocationsAsync(string strCompany, int iLocationGroupId) {
            this.GetLocationsAsync(strCompany, iLocationGroupId, null);
        }
        
        public void GetLocationsAsync(string strCompany, int iLocationGroupId, object userState) {
            if ((this.GetLocationsOperationCompleted == null)) {
                this.GetLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLocationsOperationCompleted);
            }
            this.InvokeAsync("GetLocations", new object[] {
                        strCompany,
                        iLocationGroupId}, this.GetLocationsOperationCompleted, userState);
        }
        
        private void OnGetLocationsOperationCompleted(object arg) {
            if ((this.GetLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLocationsCompleted(this, new GetLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetStandorteList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetStandorteList(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("GetStandorteList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetStandorteListAsync(string strCompany, string strUser, string strPasswort) {
            this.GetStandorteListAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void GetStandorteListAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.GetStandorteListOperationCompleted == null)) {
                this.GetStandorteListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStandorteListOperationCompleted);
            }
            this.InvokeAsync("GetStandorteList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.GetStandorteListOperationCompleted, userState);
        }
        
        private void OnGetStandorteListOperationCompleted(object arg) {
            if ((this.GetStandorteListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStandorteListCompleted(this, new GetStandorteListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/DriverPollAnAbMeldung", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DriverPollAnAbMeldung(string strCompany, int iDriverId, int iStatus, int iStandortId) {
            object[] results = this.Invoke("DriverPollAnAbMeldung", new object[] {
                        strCompany,
                        iDriverId,
                        iStatus,
                        iStandortId});
            return ((bool)(results[0]));
        }
        
        public void DriverPollAnAbMeldungAsync(string strCompany, int iDriverId, int iStatus, int iStandortId) {
            this.DriverPollAnAbMeldungAsync(strCompany, iDriverId, iStatus, iStandortId, null);
        }
        
        public void DriverPollAnAbMeldungAsync(string strCompany, int iDriverId, int iStatus, int iStandortId, object userState) {
            if ((this.DriverPollAnAbMeldungOperationCompleted == null)) {
                this.DriverPollAnAbMeldungOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDriverPollAnAbMeldungOperationCompleted);
            }
            this.InvokeAsync("DriverPollAnAbMeldung", new object[] {
                        strCompany,
                        iDriverId,
                        iStatus,
                        iStandortId}, this.DriverPollAnAbMeldungOperationCompleted, userState);
        }
        
        private void OnDriverPollAnAbMeldungOperationCompleted(object arg) {
            if ((this.DriverPollAnAbMeldungCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DriverPollAnAbMeldungCompleted(this, new DriverPollAnAbMeldungCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetLoginInfo", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetLoginInfo(string strCompany, int DriverId, int UserId) {
            object[] results = this.Invoke("GetLoginInfo", new object[] {
                        strCompany,
                        DriverId,
                        UserId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetLoginInfoAsync(string strCompany, int DriverId, int UserId) {
            this.GetLoginInfoAsync(strCompany, DriverId, UserId, null);
        }
        
        public void GetLoginInfoAsync(string strCompany, int DriverId, int UserId, object userState) {
            if ((this.GetLoginInfoOperationCompleted == null)) {
                this.GetLoginInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoginInfoOperationCompleted);
            }
            this.InvokeAsync("GetLoginInfo", new object[] {
                        strCompany,
                        DriverId,
                        UserId}, this.GetLoginInfoOperationCompleted, userState);
        }
        
        private void OnGetLoginInfoOperationCompleted(object arg) {
            if ((this.GetLoginInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoginInfoCompleted(this, new GetLoginInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/RegisterDeviceToken", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegisterDeviceToken(string strCompany, int iDriverId, int iSystembenutzer_ID, System.DateTime dateTime, string token) {
            object[] results = this.Invoke("RegisterDeviceToken", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzer_ID,
                        dateTime,
                        token});
            return ((bool)(results[0]));
        }
        
        public void RegisterDeviceTokenAsync(string strCompany, int iDriverId, int iSystembenutzer_ID, System.DateTime dateTime, string token) {
            this.RegisterDeviceTokenAsync(strCompany, iDriverId, iSystembenutzer_ID, dateTime, token, null);
        }
        
        public void RegisterDeviceTokenAsync(string strCompany, int iDriverId, int iSystembenutzer_ID, System.DateTime dateTime, string token, object userState) {
            if ((this.RegisterDeviceTokenOperationCompleted == null)) {
                this.RegisterDeviceTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterDeviceTokenOperationCompleted);
            }
            this.InvokeAsync("RegisterDeviceToken", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzer_ID,
                        dateTime,
                        token}, this.RegisterDeviceTokenOperationCompleted, userState);
        }
        
        private void OnRegisterDeviceTokenOperationCompleted(object arg) {
            if ((this.RegisterDeviceTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterDeviceTokenCompleted(this, new RegisterDeviceTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/DriverLicenceCheck", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DriverLicenceCheck(string strCompany, int iDriverId, System.DateTime dateTime) {
            object[] results = this.Invoke("DriverLicenceCheck", new object[] {
                        strCompany,
                        iDriverId,
                        dateTime});
            return ((bool)(results[0]));
        }
        
        public void DriverLicenceCheckAsync(string strCompany, int iDriverId, System.DateTime dateTime) {
            this.DriverLicenceCheckAsync(strCompany, iDriverId, dateTime, null);
        }
        
        public void DriverLicenceCheckAsync(string strCompany, int iDriverId, System.DateTime dateTime, object userState) {
            if ((this.DriverLicenceCheckOperationCompleted == null)) {
                this.DriverLicenceCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDriverLicenceCheckOperationCompleted);
            }
            this.InvokeAsync("DriverLicenceCheck", new object[] {
                        strCompany,
                        iDriverId,
                        dateTime}, this.DriverLicenceCheckOperationCompleted, userState);
        }
        
        private void OnDriverLicenceCheckOperationCompleted(object arg) {
            if ((this.DriverLicenceCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DriverLicenceCheckCompleted(this, new DriverLicenceCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/DriverLicenceCheckMitFsSeqNr", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement DriverLicenceCheckMitFsSeqNr(string strCompany, int iDriverId, System.DateTime dateTime, int iFsSeqNr) {
            object[] results = this.Invoke("DriverLicenceCheckMitFsSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        dateTime,
                        iFsSeqNr});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void DriverLicenceCheckMitFsSeqNrAsync(string strCompany, int iDriverId, System.DateTime dateTime, int iFsSeqNr) {
            this.DriverLicenceCheckMitFsSeqNrAsync(strCompany, iDriverId, dateTime, iFsSeqNr, null);
        }
        
        public void DriverLicenceCheckMitFsSeqNrAsync(string strCompany, int iDriverId, System.DateTime dateTime, int iFsSeqNr, object userState) {
            if ((this.DriverLicenceCheckMitFsSeqNrOperationCompleted == null)) {
                this.DriverLicenceCheckMitFsSeqNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDriverLicenceCheckMitFsSeqNrOperationCompleted);
            }
            this.InvokeAsync("DriverLicenceCheckMitFsSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        dateTime,
                        iFsSeqNr}, this.DriverLicenceCheckMitFsSeqNrOperationCompleted, userState);
        }
        
        private void OnDriverLicenceCheckMitFsSeqNrOperationCompleted(object arg) {
            if ((this.DriverLicenceCheckMitFsSeqNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DriverLicenceCheckMitFsSeqNrCompleted(this, new DriverLicenceCheckMitFsSeqNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/DriverLogIn", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement DriverLogIn(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("DriverLogIn", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void DriverLogInAsync(string strCompany, string strUser, string strPasswort) {
            this.DriverLogInAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void DriverLogInAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.DriverLogInOperationCompleted == null)) {
                this.DriverLogInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDriverLogInOperationCompleted);
            }
            this.InvokeAsync("DriverLogIn", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.DriverLogInOperationCompleted, userState);
        }
        
        private void OnDriverLogInOperationCompleted(object arg) {
            if ((this.DriverLogInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DriverLogInCompleted(this, new DriverLogInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetMessagingBerechtigungen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetMessagingBerechtigungen(string strCompany, int iDriverId, int iSystembenutzerId) {
            object[] results = this.Invoke("GetMessagingBerechtigungen", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetMessagingBerechtigungenAsync(string strCompany, int iDriverId, int iSystembenutzerId) {
            this.GetMessagingBerechtigungenAsync(strCompany, iDriverId, iSystembenutzerId, null);
        }
        
        public void GetMessagingBerechtigungenAsync(string strCompany, int iDriverId, int iSystembenutzerId, object userState) {
            if ((this.GetMessagingBerechtigungenOperationCompleted == null)) {
                this.GetMessagingBerechtigungenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagingBerechtigungenOperationCompleted);
            }
            this.InvokeAsync("GetMessagingBerechtigungen", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId}, this.GetMessagingBerechtigungenOperationCompleted, userState);
        }
        
        private void OnGetMessagingBerechtigungenOperationCompleted(object arg) {
            if ((this.GetMessagingBerechtigungenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessagingBerechtigungenCompleted(this, new GetMessagingBerechtigungenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetIdsDriver", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetIdsDriver(string strCompany, int iDriverId) {
            object[] results = this.Invoke("GetIdsDriver", new object[] {
                        strCompany,
                        iDriverId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetIdsDriverAsync(string strCompany, int iDriverId) {
            this.GetIdsDriverAsync(strCompany, iDriverId, null);
        }
        
        public void GetIdsDriverAsync(string strCompany, int iDriverId, object userState) {
            if ((this.GetIdsDriverOperationCompleted == null)) {
                this.GetIdsDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdsDriverOperationCompleted);
            }
            this.InvokeAsync("GetIdsDriver", new object[] {
                        strCompany,
                        iDriverId}, this.GetIdsDriverOperationCompleted, userState);
        }
        
        private void OnGetIdsDriverOperationCompleted(object arg) {
            if ((this.GetIdsDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdsDriverCompleted(this, new GetIdsDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetIdsSystembenutzer", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetIdsSystembenutzer(string strCompany, int iSystembenutzerId) {
            object[] results = this.Invoke("GetIdsSystembenutzer", new object[] {
                        strCompany,
                        iSystembenutzerId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetIdsSystembenutzerAsync(string strCompany, int iSystembenutzerId) {
            this.GetIdsSystembenutzerAsync(strCompany, iSystembenutzerId, null);
        }
        
        public void GetIdsSystembenutzerAsync(string strCompany, int iSystembenutzerId, object userState) {
            if ((this.GetIdsSystembenutzerOperationCompleted == null)) {
                this.GetIdsSystembenutzerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdsSystembenutzerOperationCompleted);
            }
            this.InvokeAsync("GetIdsSystembenutzer", new object[] {
                        strCompany,
                        iSystembenutzerId}, this.GetIdsSystembenutzerOperationCompleted, userState);
        }
        
        private void OnGetIdsSystembenutzerOperationCompleted(object arg) {
            if ((this.GetIdsSystembenutzerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdsSystembenutzerCompleted(this, new GetIdsSystembenutzerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/CheckFahrerSystenbenuterAbgemeldet", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckFahrerSystenbenuterAbgemeldet(string strCompany, int iDriverId, int iSystembenutzerId) {
            object[] results = this.Invoke("CheckFahrerSystenbenuterAbgemeldet", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId});
            return ((bool)(results[0]));
        }
        
        public void CheckFahrerSystenbenuterAbgemeldetAsync(string strCompany, int iDriverId, int iSystembenutzerId) {
            this.CheckFahrerSystenbenuterAbgemeldetAsync(strCompany, iDriverId, iSystembenutzerId, null);
        }
        
        public void CheckFahrerSystenbenuterAbgemeldetAsync(string strCompany, int iDriverId, int iSystembenutzerId, object userState) {
            if ((this.CheckFahrerSystenbenuterAbgemeldetOperationCompleted == null)) {
                this.CheckFahrerSystenbenuterAbgemeldetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckFahrerSystenbenuterAbgemeldetOperationCompleted);
            }
            this.InvokeAsync("CheckFahrerSystenbenuterAbgemeldet", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId}, this.CheckFahrerSystenbenuterAbgemeldetOperationCompleted, userState);
        }
        
        private void OnCheckFahrerSystenbenuterAbgemeldetOperationCompleted(object arg) {
            if ((this.CheckFahrerSystenbenuterAbgemeldetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckFahrerSystenbenuterAbgemeldetCompleted(this, new CheckFahrerSystenbenuterAbgemeldetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/CheckFahrerSystenbenuterAbgemeldet2", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckFahrerSystenbenuterAbgemeldet2(string strCompany, int iDriverId, int iSystembenutzerId) {
            object[] results = this.Invoke("CheckFahrerSystenbenuterAbgemeldet2", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId});
            return ((bool)(results[0]));
        }
        
        public void CheckFahrerSystenbenuterAbgemeldet2Async(string strCompany, int iDriverId, int iSystembenutzerId) {
            this.CheckFahrerSystenbenuterAbgemeldet2Async(strCompany, iDriverId, iSystembenutzerId, null);
        }
        
        public void CheckFahrerSystenbenuterAbgemeldet2Async(string strCompany, int iDriverId, int iSystembenutzerId, object userState) {
            if ((this.CheckFahrerSystenbenuterAbgemeldet2OperationCompleted == null)) {
                this.CheckFahrerSystenbenuterAbgemeldet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckFahrerSystenbenuterAbgemeldet2OperationCompleted);
            }
            this.InvokeAsync("CheckFahrerSystenbenuterAbgemeldet2", new object[] {
                        strCompany,
                        iDriverId,
                        iSystembenutzerId}, this.CheckFahrerSystenbenuterAbgemeldet2OperationCompleted, userState);
        }
        
        private void OnCheckFahrerSystenbenuterAbgemeldet2OperationCompleted(object arg) {
            if ((this.CheckFahrerSystenbenuterAbgemeldet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckFahrerSystenbenuterAbgemeldet2Completed(this, new CheckFahrerSystenbenuterAbgemeldet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/DriverFunktionen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement DriverFunktionen(string strCompany) {
            object[] results = this.Invoke("DriverFunktionen", new object[] {
                        strCompany});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void DriverFunktionenAsync(string strCompany) {
            this.DriverFunktionenAsync(strCompany, null);
        }
        
        public void DriverFunktionenAsync(string strCompany, object userState) {
            if ((this.DriverFunktionenOperationCompleted == null)) {
                this.DriverFunktionenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDriverFunktionenOperationCompleted);
            }
            this.InvokeAsync("DriverFunktionen", new object[] {
                        strCompany}, this.DriverFunktionenOperationCompleted, userState);
        }
        
        private void OnDriverFunktionenOperationCompleted(object arg) {
            if ((this.DriverFunktionenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DriverFunktionenCompleted(this, new DriverFunktionenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/FahrzeugFunktionen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement FahrzeugFunktionen(string strCompany) {
            object[] results = this.Invoke("FahrzeugFunktionen", new object[] {
                        strCompany});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void FahrzeugFunktionenAsync(string strCompany) {
            this.FahrzeugFunktionenAsync(strCompany, null);
        }
        
        public void FahrzeugFunktionenAsync(string strCompany, object userState) {
            if ((this.FahrzeugFunktionenOperationCompleted == null)) {
                this.FahrzeugFunktionenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFahrzeugFunktionenOperationCompleted);
            }
            this.InvokeAsync("FahrzeugFunktionen", new object[] {
                        strCompany}, this.FahrzeugFunktionenOperationCompleted, userState);
        }
        
        private void OnFahrzeugFunktionenOperationCompleted(object arg) {
            if ((this.FahrzeugFunktionenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FahrzeugFunktionenCompleted(this, new FahrzeugFunktionenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SystembenutzerFunktionen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement SystembenutzerFunktionen(string strCompany) {
            object[] results = this.Invoke("SystembenutzerFunktionen", new object[] {
                        strCompany});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void SystembenutzerFunktionenAsync(string strCompany) {
            this.SystembenutzerFunktionenAsync(strCompany, null);
        }
        
        public void SystembenutzerFunktionenAsync(string strCompany, object userState) {
            if ((this.SystembenutzerFunktionenOperationCompleted == null)) {
                this.SystembenutzerFunktionenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystembenutzerFunktionenOperationCompleted);
            }
            this.InvokeAsync("SystembenutzerFunktionen", new object[] {
                        strCompany}, this.SystembenutzerFunktionenOperationCompleted, userState);
        }
        
        private void OnSystembenutzerFunktionenOperationCompleted(object arg) {
            if ((this.SystembenutzerFunktionenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystembenutzerFunktionenCompleted(this, new SystembenutzerFunktionenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetIdsVehicle", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetIdsVehicle(string strCompany, int iVehicleId) {
            object[] results = this.Invoke("GetIdsVehicle", new object[] {
                        strCompany,
                        iVehicleId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetIdsVehicleAsync(string strCompany, int iVehicleId) {
            this.GetIdsVehicleAsync(strCompany, iVehicleId, null);
        }
        
        public void GetIdsVehicleAsync(string strCompany, int iVehicleId, object userState) {
            if ((this.GetIdsVehicleOperationCompleted == null)) {
                this.GetIdsVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIdsVehicleOperationCompleted);
            }
            this.InvokeAsync("GetIdsVehicle", new object[] {
                        strCompany,
                        iVehicleId}, this.GetIdsVehicleOperationCompleted, userState);
        }
        
        private void OnGetIdsVehicleOperationCompleted(object arg) {
            if ((this.GetIdsVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIdsVehicleCompleted(this, new GetIdsVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/CheckForAstrataLogIn", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement CheckForAstrataLogIn(string strMSISDN) {
            object[] results = this.Invoke("CheckForAstrataLogIn", new object[] {
                        strMSISDN});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void CheckForAstrataLogInAsync(string strMSISDN) {
            this.CheckForAstrataLogInAsync(strMSISDN, null);
        }
        
        public void CheckForAstrataLogInAsync(string strMSISDN, object userState) {
            if ((this.CheckForAstrataLogInOperationCompleted == null)) {
                this.CheckForAstrataLogInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckForAstrataLogInOperationCompleted);
            }
            this.InvokeAsync("CheckForAstrataLogIn", new object[] {
                        strMSISDN}, this.CheckForAstrataLogInOperationCompleted, userState);
        }
        
        private void OnCheckForAstrataLogInOperationCompleted(object arg) {
            if ((this.CheckForAstrataLogInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckForAstrataLogInCompleted(this, new CheckForAstrataLogInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/CheckDriverForAstrataLogIn", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement CheckDriverForAstrataLogIn(string strCompany, string strPersonalNumer, string strFahrerkartenNummer) {
            object[] results = this.Invoke("CheckDriverForAstrataLogIn", new object[] {
                        strCompany,
                        strPersonalNumer,
                        strFahrerkartenNummer});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void CheckDriverForAstrataLogInAsync(string strCompany, string strPersonalNumer, string strFahrerkartenNummer) {
            this.CheckDriverForAstrataLogInAsync(strCompany, strPersonalNumer, strFahrerkartenNummer, null);
        }
        
        public void CheckDriverForAstrataLogInAsync(string strCompany, string strPersonalNumer, string strFahrerkartenNummer, object userState) {
            if ((this.CheckDriverForAstrataLogInOperationCompleted == null)) {
                this.CheckDriverForAstrataLogInOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckDriverForAstrataLogInOperationCompleted);
            }
            this.InvokeAsync("CheckDriverForAstrataLogIn", new object[] {
                        strCompany,
                        strPersonalNumer,
                        strFahrerkartenNummer}, this.CheckDriverForAstrataLogInOperationCompleted, userState);
        }
        
        private void OnCheckDriverForAstrataLogInOperationCompleted(object arg) {
            if ((this.CheckDriverForAstrataLogInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckDriverForAstrataLogInCompleted(this, new CheckDriverForAstrataLogInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/LogInTagBeschreiben", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement LogInTagBeschreiben(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("LogInTagBeschreiben", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void LogInTagBeschreibenAsync(string strCompany, string strUser, string strPasswort) {
            this.LogInTagBeschreibenAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void LogInTagBeschreibenAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.LogInTagBeschreibenOperationCompleted == null)) {
                this.LogInTagBeschreibenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogInTagBeschreibenOperationCompleted);
            }
            this.InvokeAsync("LogInTagBeschreiben", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.LogInTagBeschreibenOperationCompleted, userState);
        }
        
        private void OnLogInTagBeschreibenOperationCompleted(object arg) {
            if ((this.LogInTagBeschreibenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogInTagBeschreibenCompleted(this, new LogInTagBeschreibenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDriverList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDriverList(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("GetDriverList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDriverListAsync(string strCompany, string strUser, string strPasswort) {
            this.GetDriverListAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void GetDriverListAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.GetDriverListOperationCompleted == null)) {
                this.GetDriverListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverListOperationCompleted);
            }
            this.InvokeAsync("GetDriverList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.GetDriverListOperationCompleted, userState);
        }
        
        private void OnGetDriverListOperationCompleted(object arg) {
            if ((this.GetDriverListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverListCompleted(this, new GetDriverListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetVehicleList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetVehicleList(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("GetVehicleList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetVehicleListAsync(string strCompany, string strUser, string strPasswort) {
            this.GetVehicleListAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void GetVehicleListAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.GetVehicleListOperationCompleted == null)) {
                this.GetVehicleListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleListOperationCompleted);
            }
            this.InvokeAsync("GetVehicleList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.GetVehicleListOperationCompleted, userState);
        }
        
        private void OnGetVehicleListOperationCompleted(object arg) {
            if ((this.GetVehicleListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleListCompleted(this, new GetVehicleListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetUserList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetUserList(string strCompany, string strUser, string strPasswort) {
            object[] results = this.Invoke("GetUserList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetUserListAsync(string strCompany, string strUser, string strPasswort) {
            this.GetUserListAsync(strCompany, strUser, strPasswort, null);
        }
        
        public void GetUserListAsync(string strCompany, string strUser, string strPasswort, object userState) {
            if ((this.GetUserListOperationCompleted == null)) {
                this.GetUserListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserListOperationCompleted);
            }
            this.InvokeAsync("GetUserList", new object[] {
                        strCompany,
                        strUser,
                        strPasswort}, this.GetUserListOperationCompleted, userState);
        }
        
        private void OnGetUserListOperationCompleted(object arg) {
            if ((this.GetUserListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserListCompleted(this, new GetUserListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusVehicle", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusVehicle(string strCompany, int VehicleId) {
            object[] results = this.Invoke("UpdateTAGStatusVehicle", new object[] {
                        strCompany,
                        VehicleId});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusVehicleAsync(string strCompany, int VehicleId) {
            this.UpdateTAGStatusVehicleAsync(strCompany, VehicleId, null);
        }
        
        public void UpdateTAGStatusVehicleAsync(string strCompany, int VehicleId, object userState) {
            if ((this.UpdateTAGStatusVehicleOperationCompleted == null)) {
                this.UpdateTAGStatusVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusVehicleOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusVehicle", new object[] {
                        strCompany,
                        VehicleId}, this.UpdateTAGStatusVehicleOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusVehicleOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusVehicleCompleted(this, new UpdateTAGStatusVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusVehicleMitVehicleSeqNr", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusVehicleMitVehicleSeqNr(string strCompany, int VehicleId, int iSeqNr) {
            object[] results = this.Invoke("UpdateTAGStatusVehicleMitVehicleSeqNr", new object[] {
                        strCompany,
                        VehicleId,
                        iSeqNr});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusVehicleMitVehicleSeqNrAsync(string strCompany, int VehicleId, int iSeqNr) {
            this.UpdateTAGStatusVehicleMitVehicleSeqNrAsync(strCompany, VehicleId, iSeqNr, null);
        }
        
        public void UpdateTAGStatusVehicleMitVehicleSeqNrAsync(string strCompany, int VehicleId, int iSeqNr, object userState) {
            if ((this.UpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted == null)) {
                this.UpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusVehicleMitVehicleSeqNr", new object[] {
                        strCompany,
                        VehicleId,
                        iSeqNr}, this.UpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusVehicleMitVehicleSeqNrOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusVehicleMitVehicleSeqNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusVehicleMitVehicleSeqNrCompleted(this, new UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusUser", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusUser(string strCompany, int iSystemBenutzerId) {
            object[] results = this.Invoke("UpdateTAGStatusUser", new object[] {
                        strCompany,
                        iSystemBenutzerId});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusUserAsync(string strCompany, int iSystemBenutzerId) {
            this.UpdateTAGStatusUserAsync(strCompany, iSystemBenutzerId, null);
        }
        
        public void UpdateTAGStatusUserAsync(string strCompany, int iSystemBenutzerId, object userState) {
            if ((this.UpdateTAGStatusUserOperationCompleted == null)) {
                this.UpdateTAGStatusUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusUserOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusUser", new object[] {
                        strCompany,
                        iSystemBenutzerId}, this.UpdateTAGStatusUserOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusUserOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusUserCompleted(this, new UpdateTAGStatusUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusMitSystembenutzerSeqNr", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusMitSystembenutzerSeqNr(string strCompany, int iSystemBenutzerId, int iSeqNr) {
            object[] results = this.Invoke("UpdateTAGStatusMitSystembenutzerSeqNr", new object[] {
                        strCompany,
                        iSystemBenutzerId,
                        iSeqNr});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusMitSystembenutzerSeqNrAsync(string strCompany, int iSystemBenutzerId, int iSeqNr) {
            this.UpdateTAGStatusMitSystembenutzerSeqNrAsync(strCompany, iSystemBenutzerId, iSeqNr, null);
        }
        
        public void UpdateTAGStatusMitSystembenutzerSeqNrAsync(string strCompany, int iSystemBenutzerId, int iSeqNr, object userState) {
            if ((this.UpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted == null)) {
                this.UpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusMitSystembenutzerSeqNr", new object[] {
                        strCompany,
                        iSystemBenutzerId,
                        iSeqNr}, this.UpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusMitSystembenutzerSeqNrOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusMitSystembenutzerSeqNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusMitSystembenutzerSeqNrCompleted(this, new UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatus", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatus(string strCompany, int DriverId) {
            object[] results = this.Invoke("UpdateTAGStatus", new object[] {
                        strCompany,
                        DriverId});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusAsync(string strCompany, int DriverId) {
            this.UpdateTAGStatusAsync(strCompany, DriverId, null);
        }
        
        public void UpdateTAGStatusAsync(string strCompany, int DriverId, object userState) {
            if ((this.UpdateTAGStatusOperationCompleted == null)) {
                this.UpdateTAGStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatus", new object[] {
                        strCompany,
                        DriverId}, this.UpdateTAGStatusOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusCompleted(this, new UpdateTAGStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusMitFsSeqNr", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusMitFsSeqNr(string strCompany, int iDriverId, int iFsSeqNr, int iSystemBenutzerId, string sType) {
            object[] results = this.Invoke("UpdateTAGStatusMitFsSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        iFsSeqNr,
                        iSystemBenutzerId,
                        sType});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusMitFsSeqNrAsync(string strCompany, int iDriverId, int iFsSeqNr, int iSystemBenutzerId, string sType) {
            this.UpdateTAGStatusMitFsSeqNrAsync(strCompany, iDriverId, iFsSeqNr, iSystemBenutzerId, sType, null);
        }
        
        public void UpdateTAGStatusMitFsSeqNrAsync(string strCompany, int iDriverId, int iFsSeqNr, int iSystemBenutzerId, string sType, object userState) {
            if ((this.UpdateTAGStatusMitFsSeqNrOperationCompleted == null)) {
                this.UpdateTAGStatusMitFsSeqNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusMitFsSeqNrOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusMitFsSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        iFsSeqNr,
                        iSystemBenutzerId,
                        sType}, this.UpdateTAGStatusMitFsSeqNrOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusMitFsSeqNrOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusMitFsSeqNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusMitFsSeqNrCompleted(this, new UpdateTAGStatusMitFsSeqNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateTAGStatusMitDriverSeqNr", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTAGStatusMitDriverSeqNr(string strCompany, int iDriverId, int iSeqNr) {
            object[] results = this.Invoke("UpdateTAGStatusMitDriverSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        iSeqNr});
            return ((bool)(results[0]));
        }
        
        public void UpdateTAGStatusMitDriverSeqNrAsync(string strCompany, int iDriverId, int iSeqNr) {
            this.UpdateTAGStatusMitDriverSeqNrAsync(strCompany, iDriverId, iSeqNr, null);
        }
        
        public void UpdateTAGStatusMitDriverSeqNrAsync(string strCompany, int iDriverId, int iSeqNr, object userState) {
            if ((this.UpdateTAGStatusMitDriverSeqNrOperationCompleted == null)) {
                this.UpdateTAGStatusMitDriverSeqNrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTAGStatusMitDriverSeqNrOperationCompleted);
            }
            this.InvokeAsync("UpdateTAGStatusMitDriverSeqNr", new object[] {
                        strCompany,
                        iDriverId,
                        iSeqNr}, this.UpdateTAGStatusMitDriverSeqNrOperationCompleted, userState);
        }
        
        private void OnUpdateTAGStatusMitDriverSeqNrOperationCompleted(object arg) {
            if ((this.UpdateTAGStatusMitDriverSeqNrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTAGStatusMitDriverSeqNrCompleted(this, new UpdateTAGStatusMitDriverSeqNrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetVehicleListArt", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetVehicleListArt(string strCompany, int iVehicleArtId, bool isTagWriter) {
            object[] results = this.Invoke("GetVehicleListArt", new object[] {
                        strCompany,
                        iVehicleArtId,
                        isTagWriter});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetVehicleListArtAsync(string strCompany, int iVehicleArtId, bool isTagWriter) {
            this.GetVehicleListArtAsync(strCompany, iVehicleArtId, isTagWriter, null);
        }
        
        public void GetVehicleListArtAsync(string strCompany, int iVehicleArtId, bool isTagWriter, object userState) {
            if ((this.GetVehicleListArtOperationCompleted == null)) {
                this.GetVehicleListArtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleListArtOperationCompleted);
            }
            this.InvokeAsync("GetVehicleListArt", new object[] {
                        strCompany,
                        iVehicleArtId,
                        isTagWriter}, this.GetVehicleListArtOperationCompleted, userState);
        }
        
        private void OnGetVehicleListArtOperationCompleted(object arg) {
            if ((this.GetVehicleListArtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleListArtCompleted(this, new GetVehicleListArtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/TagWriterFunktionen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement TagWriterFunktionen(string strCompany) {
            object[] results = this.Invoke("TagWriterFunktionen", new object[] {
                        strCompany});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void TagWriterFunktionenAsync(string strCompany) {
            this.TagWriterFunktionenAsync(strCompany, null);
        }
        
        public void TagWriterFunktionenAsync(string strCompany, object userState) {
            if ((this.TagWriterFunktionenOperationCompleted == null)) {
                this.TagWriterFunktionenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTagWriterFunktionenOperationCompleted);
            }
            this.InvokeAsync("TagWriterFunktionen", new object[] {
                        strCompany}, this.TagWriterFunktionenOperationCompleted, userState);
        }
        
        private void OnTagWriterFunktionenOperationCompleted(object arg) {
            if ((this.TagWriterFunktionenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TagWriterFunktionenCompleted(this, new TagWriterFunktionenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SchadenMelden", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SchadenMelden(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray) {
            object[] results = this.Invoke("SchadenMelden", new object[] {
                        strCompany,
                        iVehicleID,
                        iEquipmentID,
                        iDriverID,
                        strBeschreibung,
                        imgArray});
            return ((bool)(results[0]));
        }
        
        public void SchadenMeldenAsync(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray) {
            this.SchadenMeldenAsync(strCompany, iVehicleID, iEquipmentID, iDriverID, strBeschreibung, imgArray, null);
        }
        
        public void SchadenMeldenAsync(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray, object userState) {
            if ((this.SchadenMeldenOperationCompleted == null)) {
                this.SchadenMeldenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchadenMeldenOperationCompleted);
            }
            this.InvokeAsync("SchadenMelden", new object[] {
                        strCompany,
                        iVehicleID,
                        iEquipmentID,
                        iDriverID,
                        strBeschreibung,
                        imgArray}, this.SchadenMeldenOperationCompleted, userState);
        }
        
        private void OnSchadenMeldenOperationCompleted(object arg) {
            if ((this.SchadenMeldenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchadenMeldenCompleted(this, new SchadenMeldenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SchadenMeldenMitSystembenuter", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SchadenMeldenMitSystembenuter(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray, int iSystembenutzerId) {
            object[] results = this.Invoke("SchadenMeldenMitSystembenuter", new object[] {
                        strCompany,
                        iVehicleID,
                        iEquipmentID,
                        iDriverID,
                        strBeschreibung,
                        imgArray,
                        iSystembenutzerId});
            return ((bool)(results[0]));
        }
        
        public void SchadenMeldenMitSystembenuterAsync(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray, int iSystembenutzerId) {
            this.SchadenMeldenMitSystembenuterAsync(strCompany, iVehicleID, iEquipmentID, iDriverID, strBeschreibung, imgArray, iSystembenutzerId, null);
        }
        
        public void SchadenMeldenMitSystembenuterAsync(string strCompany, int iVehicleID, int iEquipmentID, int iDriverID, string strBeschreibung, clsBitmap[] imgArray, int iSystembenutzerId, object userState) {
            if ((this.SchadenMeldenMitSystembenuterOperationCompleted == null)) {
                this.SchadenMeldenMitSystembenuterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSchadenMeldenMitSystembenuterOperationCompleted);
            }
            this.InvokeAsync("SchadenMeldenMitSystembenuter", new object[] {
                        strCompany,
                        iVehicleID,
                        iEquipmentID,
                        iDriverID,
                        strBeschreibung,
                        imgArray,
                        iSystembenutzerId}, this.SchadenMeldenMitSystembenuterOperationCompleted, userState);
        }
        
        private void OnSchadenMeldenMitSystembenuterOperationCompleted(object arg) {
            if ((this.SchadenMeldenMitSystembenuterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SchadenMeldenMitSystembenuterCompleted(this, new SchadenMeldenMitSystembenuterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetSchadensmeldungen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetSchadensmeldungen(string strCompany, int VehicleId) {
            object[] results = this.Invoke("GetSchadensmeldungen", new object[] {
                        strCompany,
                        VehicleId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetSchadensmeldungenAsync(string strCompany, int VehicleId) {
            this.GetSchadensmeldungenAsync(strCompany, VehicleId, null);
        }
        
        public void GetSchadensmeldungenAsync(string strCompany, int VehicleId, object userState) {
            if ((this.GetSchadensmeldungenOperationCompleted == null)) {
                this.GetSchadensmeldungenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSchadensmeldungenOperationCompleted);
            }
            this.InvokeAsync("GetSchadensmeldungen", new object[] {
                        strCompany,
                        VehicleId}, this.GetSchadensmeldungenOperationCompleted, userState);
        }
        
        private void OnGetSchadensmeldungenOperationCompleted(object arg) {
            if ((this.GetSchadensmeldungenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSchadensmeldungenCompleted(this, new GetSchadensmeldungenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetAntzahlSchadensmeldungn", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAntzahlSchadensmeldungn(string strCompany, int iVehicleId) {
            object[] results = this.Invoke("GetAntzahlSchadensmeldungn", new object[] {
                        strCompany,
                        iVehicleId});
            return ((int)(results[0]));
        }
        
        public void GetAntzahlSchadensmeldungnAsync(string strCompany, int iVehicleId) {
            this.GetAntzahlSchadensmeldungnAsync(strCompany, iVehicleId, null);
        }
        
        public void GetAntzahlSchadensmeldungnAsync(string strCompany, int iVehicleId, object userState) {
            if ((this.GetAntzahlSchadensmeldungnOperationCompleted == null)) {
                this.GetAntzahlSchadensmeldungnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAntzahlSchadensmeldungnOperationCompleted);
            }
            this.InvokeAsync("GetAntzahlSchadensmeldungn", new object[] {
                        strCompany,
                        iVehicleId}, this.GetAntzahlSchadensmeldungnOperationCompleted, userState);
        }
        
        private void OnGetAntzahlSchadensmeldungnOperationCompleted(object arg) {
            if ((this.GetAntzahlSchadensmeldungnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAntzahlSchadensmeldungnCompleted(this, new GetAntzahlSchadensmeldungnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetEquipmentList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetEquipmentList(string strCompany, int iVehicleId) {
            object[] results = this.Invoke("GetEquipmentList", new object[] {
                        strCompany,
                        iVehicleId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetEquipmentListAsync(string strCompany, int iVehicleId) {
            this.GetEquipmentListAsync(strCompany, iVehicleId, null);
        }
        
        public void GetEquipmentListAsync(string strCompany, int iVehicleId, object userState) {
            if ((this.GetEquipmentListOperationCompleted == null)) {
                this.GetEquipmentListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEquipmentListOperationCompleted);
            }
            this.InvokeAsync("GetEquipmentList", new object[] {
                        strCompany,
                        iVehicleId}, this.GetEquipmentListOperationCompleted, userState);
        }
        
        private void OnGetEquipmentListOperationCompleted(object arg) {
            if ((this.GetEquipmentListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEquipmentListCompleted(this, new GetEquipmentListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SendEquipmentCheck", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendEquipmentCheck(string strCompany, clsEquipmentCheck[] list) {
            object[] results = this.Invoke("SendEquipmentCheck", new object[] {
                        strCompany,
                        list});
            return ((bool)(results[0]));
        }
        
        public void SendEquipmentCheckAsync(string strCompany, clsEquipmentCheck[] list) {
            this.SendEquipmentCheckAsync(strCompany, list, null);
        }
        
        public void SendEquipmentCheckAsync(string strCompany, clsEquipmentCheck[] list, object userState) {
            if ((this.SendEquipmentCheckOperationCompleted == null)) {
                this.SendEquipmentCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEquipmentCheckOperationCompleted);
            }
            this.InvokeAsync("SendEquipmentCheck", new object[] {
                        strCompany,
                        list}, this.SendEquipmentCheckOperationCompleted, userState);
        }
        
        private void OnSendEquipmentCheckOperationCompleted(object arg) {
            if ((this.SendEquipmentCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendEquipmentCheckCompleted(this, new SendEquipmentCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/AbwesenheitBeantragen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AbwesenheitBeantragen(string strCompany, int iDriverID, string strGrund, System.DateTime dtVon, System.DateTime dtBis, int iAbwesenheitArt, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] Image) {
            object[] results = this.Invoke("AbwesenheitBeantragen", new object[] {
                        strCompany,
                        iDriverID,
                        strGrund,
                        dtVon,
                        dtBis,
                        iAbwesenheitArt,
                        Image});
            return ((bool)(results[0]));
        }
        
        public void AbwesenheitBeantragenAsync(string strCompany, int iDriverID, string strGrund, System.DateTime dtVon, System.DateTime dtBis, int iAbwesenheitArt, byte[] Image) {
            this.AbwesenheitBeantragenAsync(strCompany, iDriverID, strGrund, dtVon, dtBis, iAbwesenheitArt, Image, null);
        }
        
        public void AbwesenheitBeantragenAsync(string strCompany, int iDriverID, string strGrund, System.DateTime dtVon, System.DateTime dtBis, int iAbwesenheitArt, byte[] Image, object userState) {
            if ((this.AbwesenheitBeantragenOperationCompleted == null)) {
                this.AbwesenheitBeantragenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAbwesenheitBeantragenOperationCompleted);
            }
            this.InvokeAsync("AbwesenheitBeantragen", new object[] {
                        strCompany,
                        iDriverID,
                        strGrund,
                        dtVon,
                        dtBis,
                        iAbwesenheitArt,
                        Image}, this.AbwesenheitBeantragenOperationCompleted, userState);
        }
        
        private void OnAbwesenheitBeantragenOperationCompleted(object arg) {
            if ((this.AbwesenheitBeantragenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AbwesenheitBeantragenCompleted(this, new AbwesenheitBeantragenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetUrlaubsList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetUrlaubsList(string strCompany, int iDriverId) {
            object[] results = this.Invoke("GetUrlaubsList", new object[] {
                        strCompany,
                        iDriverId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetUrlaubsListAsync(string strCompany, int iDriverId) {
            this.GetUrlaubsListAsync(strCompany, iDriverId, null);
        }
        
        public void GetUrlaubsListAsync(string strCompany, int iDriverId, object userState) {
            if ((this.GetUrlaubsListOperationCompleted == null)) {
                this.GetUrlaubsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlaubsListOperationCompleted);
            }
            this.InvokeAsync("GetUrlaubsList", new object[] {
                        strCompany,
                        iDriverId}, this.GetUrlaubsListOperationCompleted, userState);
        }
        
        private void OnGetUrlaubsListOperationCompleted(object arg) {
            if ((this.GetUrlaubsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrlaubsListCompleted(this, new GetUrlaubsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetUrlaubDokument", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetUrlaubDokument(string strCompany, int iUrlaubId) {
            object[] results = this.Invoke("GetUrlaubDokument", new object[] {
                        strCompany,
                        iUrlaubId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetUrlaubDokumentAsync(string strCompany, int iUrlaubId) {
            this.GetUrlaubDokumentAsync(strCompany, iUrlaubId, null);
        }
        
        public void GetUrlaubDokumentAsync(string strCompany, int iUrlaubId, object userState) {
            if ((this.GetUrlaubDokumentOperationCompleted == null)) {
                this.GetUrlaubDokumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUrlaubDokumentOperationCompleted);
            }
            this.InvokeAsync("GetUrlaubDokument", new object[] {
                        strCompany,
                        iUrlaubId}, this.GetUrlaubDokumentOperationCompleted, userState);
        }
        
        private void OnGetUrlaubDokumentOperationCompleted(object arg) {
            if ((this.GetUrlaubDokumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUrlaubDokumentCompleted(this, new GetUrlaubDokumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UrlaubStorno", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UrlaubStorno(string strCompany, int iID) {
            object[] results = this.Invoke("UrlaubStorno", new object[] {
                        strCompany,
                        iID});
            return ((int)(results[0]));
        }
        
        public void UrlaubStornoAsync(string strCompany, int iID) {
            this.UrlaubStornoAsync(strCompany, iID, null);
        }
        
        public void UrlaubStornoAsync(string strCompany, int iID, object userState) {
            if ((this.UrlaubStornoOperationCompleted == null)) {
                this.UrlaubStornoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUrlaubStornoOperationCompleted);
            }
            this.InvokeAsync("UrlaubStorno", new object[] {
                        strCompany,
                        iID}, this.UrlaubStornoOperationCompleted, userState);
        }
        
        private void OnUrlaubStornoOperationCompleted(object arg) {
            if ((this.UrlaubStornoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UrlaubStornoCompleted(this, new UrlaubStornoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetKrankheitsList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetKrankheitsList(string strCompany, int iDriverId) {
            object[] results = this.Invoke("GetKrankheitsList", new object[] {
                        strCompany,
                        iDriverId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetKrankheitsListAsync(string strCompany, int iDriverId) {
            this.GetKrankheitsListAsync(strCompany, iDriverId, null);
        }
        
        public void GetKrankheitsListAsync(string strCompany, int iDriverId, object userState) {
            if ((this.GetKrankheitsListOperationCompleted == null)) {
                this.GetKrankheitsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetKrankheitsListOperationCompleted);
            }
            this.InvokeAsync("GetKrankheitsList", new object[] {
                        strCompany,
                        iDriverId}, this.GetKrankheitsListOperationCompleted, userState);
        }
        
        private void OnGetKrankheitsListOperationCompleted(object arg) {
            if ((this.GetKrankheitsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetKrankheitsListCompleted(this, new GetKrankheitsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateKrankheitFoto", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateKrankheitFoto(string strCompany, int iID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bImage) {
            object[] results = this.Invoke("UpdateKrankheitFoto", new object[] {
                        strCompany,
                        iID,
                        bImage});
            return ((bool)(results[0]));
        }
        
        public void UpdateKrankheitFotoAsync(string strCompany, int iID, byte[] bImage) {
            this.UpdateKrankheitFotoAsync(strCompany, iID, bImage, null);
        }
        
        public void UpdateKrankheitFotoAsync(string strCompany, int iID, byte[] bImage, object userState) {
            if ((this.UpdateKrankheitFotoOperationCompleted == null)) {
                this.UpdateKrankheitFotoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateKrankheitFotoOperationCompleted);
            }
            this.InvokeAsync("UpdateKrankheitFoto", new object[] {
                        strCompany,
                        iID,
                        bImage}, this.UpdateKrankheitFotoOperationCompleted, userState);
        }
        
        private void OnUpdateKrankheitFotoOperationCompleted(object arg) {
            if ((this.UpdateKrankheitFotoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateKrankheitFotoCompleted(this, new UpdateKrankheitFotoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetZeiterfassungList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetZeiterfassungList(string strCompany, int iDriverId) {
            object[] results = this.Invoke("GetZeiterfassungList", new object[] {
                        strCompany,
                        iDriverId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetZeiterfassungListAsync(string strCompany, int iDriverId) {
            this.GetZeiterfassungListAsync(strCompany, iDriverId, null);
        }
        
        public void GetZeiterfassungListAsync(string strCompany, int iDriverId, object userState) {
            if ((this.GetZeiterfassungListOperationCompleted == null)) {
                this.GetZeiterfassungListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetZeiterfassungListOperationCompleted);
            }
            this.InvokeAsync("GetZeiterfassungList", new object[] {
                        strCompany,
                        iDriverId}, this.GetZeiterfassungListOperationCompleted, userState);
        }
        
        private void OnGetZeiterfassungListOperationCompleted(object arg) {
            if ((this.GetZeiterfassungListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetZeiterfassungListCompleted(this, new GetZeiterfassungListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/ZeiterfassungEvent", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ZeiterfassungEvent(string strCompany, int iDriverId, int iStatusId, System.DateTime dateTime, string Longitude, string Latitude) {
            object[] results = this.Invoke("ZeiterfassungEvent", new object[] {
                        strCompany,
                        iDriverId,
                        iStatusId,
                        dateTime,
                        Longitude,
                        Latitude});
            return ((bool)(results[0]));
        }
        
        public void ZeiterfassungEventAsync(string strCompany, int iDriverId, int iStatusId, System.DateTime dateTime, string Longitude, string Latitude) {
            this.ZeiterfassungEventAsync(strCompany, iDriverId, iStatusId, dateTime, Longitude, Latitude, null);
        }
        
        public void ZeiterfassungEventAsync(string strCompany, int iDriverId, int iStatusId, System.DateTime dateTime, string Longitude, string Latitude, object userState) {
            if ((this.ZeiterfassungEventOperationCompleted == null)) {
                this.ZeiterfassungEventOperationCompleted = new System.Threading.SendOrPostCallback(this.OnZeiterfassungEventOperationCompleted);
            }
            this.InvokeAsync("ZeiterfassungEvent", new object[] {
                        strCompany,
                        iDriverId,
                        iStatusId,
                        dateTime,
                        Longitude,
                        Latitude}, this.ZeiterfassungEventOperationCompleted, userState);
        }
        
        private void OnZeiterfassungEventOperationCompleted(object arg) {
            if ((this.ZeiterfassungEventCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ZeiterfassungEventCompleted(this, new ZeiterfassungEventCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/CreatePush", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreatePush(int iDriverId, int iSystembenutzerId, string strCustomer, string strTitle, string strBody) {
            this.Invoke("CreatePush", new object[] {
                        iDriverId,
                        iSystembenutzerId,
                        strCustomer,
                        strTitle,
                        strBody});
        }
        
        public void CreatePushAsync(int iDriverId, int iSystembenutzerId, string strCustomer, string strTitle, string strBody) {
            this.CreatePushAsync(iDriverId, iSystembenutzerId, strCustomer, strTitle, strBody, null);
        }
        
        public void CreatePushAsync(int iDriverId, int iSystembenutzerId, string strCustomer, string strTitle, string strBody, object userState) {
            if ((this.CreatePushOperationCompleted == null)) {
                this.CreatePushOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePushOperationCompleted);
            }
            this.InvokeAsync("CreatePush", new object[] {
                        iDriverId,
                        iSystembenutzerId,
                        strCustomer,
                        strTitle,
                        strBody}, this.CreatePushOperationCompleted, userState);
        }
        
        private void OnCreatePushOperationCompleted(object arg) {
            if ((this.CreatePushCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePushCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetCheckEvents", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public clsCheckEvent[] GetCheckEvents(string strDatabaseName) {
            object[] results = this.Invoke("GetCheckEvents", new object[] {
                        strDatabaseName});
            return ((clsCheckEvent[])(results[0]));
        }
        
        public void GetCheckEventsAsync(string strDatabaseName) {
            this.GetCheckEventsAsync(strDatabaseName, null);
        }
        
        public void GetCheckEventsAsync(string strDatabaseName, object userState) {
            if ((this.GetCheckEventsOperationCompleted == null)) {
                this.GetCheckEventsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckEventsOperationCompleted);
            }
            this.InvokeAsync("GetCheckEvents", new object[] {
                        strDatabaseName}, this.GetCheckEventsOperationCompleted, userState);
        }
        
        private void OnGetCheckEventsOperationCompleted(object arg) {
            if ((this.GetCheckEventsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckEventsCompleted(this, new GetCheckEventsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UnterschriftImage", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UnterschriftImage(string strCompany, string strModul, long iDokumentID, long iTaskId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bImage) {
            object[] results = this.Invoke("UnterschriftImage", new object[] {
                        strCompany,
                        strModul,
                        iDokumentID,
                        iTaskId,
                        bImage});
            return ((bool)(results[0]));
        }
        
        public void UnterschriftImageAsync(string strCompany, string strModul, long iDokumentID, long iTaskId, byte[] bImage) {
            this.UnterschriftImageAsync(strCompany, strModul, iDokumentID, iTaskId, bImage, null);
        }
        
        public void UnterschriftImageAsync(string strCompany, string strModul, long iDokumentID, long iTaskId, byte[] bImage, object userState) {
            if ((this.UnterschriftImageOperationCompleted == null)) {
                this.UnterschriftImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnterschriftImageOperationCompleted);
            }
            this.InvokeAsync("UnterschriftImage", new object[] {
                        strCompany,
                        strModul,
                        iDokumentID,
                        iTaskId,
                        bImage}, this.UnterschriftImageOperationCompleted, userState);
        }
        
        private void OnUnterschriftImageOperationCompleted(object arg) {
            if ((this.UnterschriftImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnterschriftImageCompleted(this, new UnterschriftImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokument", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokument(string strCompany, long iDokumentId) {
            object[] results = this.Invoke("GetDokument", new object[] {
                        strCompany,
                        iDokumentId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentAsync(string strCompany, long iDokumentId) {
            this.GetDokumentAsync(strCompany, iDokumentId, null);
        }
        
        public void GetDokumentAsync(string strCompany, long iDokumentId, object userState) {
            if ((this.GetDokumentOperationCompleted == null)) {
                this.GetDokumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentOperationCompleted);
            }
            this.InvokeAsync("GetDokument", new object[] {
                        strCompany,
                        iDokumentId}, this.GetDokumentOperationCompleted, userState);
        }
        
        private void OnGetDokumentOperationCompleted(object arg) {
            if ((this.GetDokumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentCompleted(this, new GetDokumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokumentenList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokumentenList(string strCompany, string strModul, long ID_ImModul) {
            object[] results = this.Invoke("GetDokumentenList", new object[] {
                        strCompany,
                        strModul,
                        ID_ImModul});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentenListAsync(string strCompany, string strModul, long ID_ImModul) {
            this.GetDokumentenListAsync(strCompany, strModul, ID_ImModul, null);
        }
        
        public void GetDokumentenListAsync(string strCompany, string strModul, long ID_ImModul, object userState) {
            if ((this.GetDokumentenListOperationCompleted == null)) {
                this.GetDokumentenListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentenListOperationCompleted);
            }
            this.InvokeAsync("GetDokumentenList", new object[] {
                        strCompany,
                        strModul,
                        ID_ImModul}, this.GetDokumentenListOperationCompleted, userState);
        }
        
        private void OnGetDokumentenListOperationCompleted(object arg) {
            if ((this.GetDokumentenListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentenListCompleted(this, new GetDokumentenListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokumentenAllgemeinListDriver", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokumentenAllgemeinListDriver(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId) {
            object[] results = this.Invoke("GetDokumentenAllgemeinListDriver", new object[] {
                        strCompany,
                        iDriverId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentenAllgemeinListDriverAsync(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId) {
            this.GetDokumentenAllgemeinListDriverAsync(strCompany, iDriverId, strSprache, iGruppeId, iUnternehmenId, null);
        }
        
        public void GetDokumentenAllgemeinListDriverAsync(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId, object userState) {
            if ((this.GetDokumentenAllgemeinListDriverOperationCompleted == null)) {
                this.GetDokumentenAllgemeinListDriverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentenAllgemeinListDriverOperationCompleted);
            }
            this.InvokeAsync("GetDokumentenAllgemeinListDriver", new object[] {
                        strCompany,
                        iDriverId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId}, this.GetDokumentenAllgemeinListDriverOperationCompleted, userState);
        }
        
        private void OnGetDokumentenAllgemeinListDriverOperationCompleted(object arg) {
            if ((this.GetDokumentenAllgemeinListDriverCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentenAllgemeinListDriverCompleted(this, new GetDokumentenAllgemeinListDriverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokumentenAllgemeinListDriverMitStandort", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokumentenAllgemeinListDriverMitStandort(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId, double lat, double lon) {
            object[] results = this.Invoke("GetDokumentenAllgemeinListDriverMitStandort", new object[] {
                        strCompany,
                        iDriverId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId,
                        lat,
                        lon});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentenAllgemeinListDriverMitStandortAsync(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId, double lat, double lon) {
            this.GetDokumentenAllgemeinListDriverMitStandortAsync(strCompany, iDriverId, strSprache, iGruppeId, iUnternehmenId, lat, lon, null);
        }
        
        public void GetDokumentenAllgemeinListDriverMitStandortAsync(string strCompany, int iDriverId, string strSprache, int iGruppeId, int iUnternehmenId, double lat, double lon, object userState) {
            if ((this.GetDokumentenAllgemeinListDriverMitStandortOperationCompleted == null)) {
                this.GetDokumentenAllgemeinListDriverMitStandortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentenAllgemeinListDriverMitStandortOperationCompleted);
            }
            this.InvokeAsync("GetDokumentenAllgemeinListDriverMitStandort", new object[] {
                        strCompany,
                        iDriverId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId,
                        lat,
                        lon}, this.GetDokumentenAllgemeinListDriverMitStandortOperationCompleted, userState);
        }
        
        private void OnGetDokumentenAllgemeinListDriverMitStandortOperationCompleted(object arg) {
            if ((this.GetDokumentenAllgemeinListDriverMitStandortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentenAllgemeinListDriverMitStandortCompleted(this, new GetDokumentenAllgemeinListDriverMitStandortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokumentenAllgemeinListVehicle", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokumentenAllgemeinListVehicle(string strCompany, int iVehicleId, string strSprache, int iGruppeId, int iUnternehmenId) {
            object[] results = this.Invoke("GetDokumentenAllgemeinListVehicle", new object[] {
                        strCompany,
                        iVehicleId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentenAllgemeinListVehicleAsync(string strCompany, int iVehicleId, string strSprache, int iGruppeId, int iUnternehmenId) {
            this.GetDokumentenAllgemeinListVehicleAsync(strCompany, iVehicleId, strSprache, iGruppeId, iUnternehmenId, null);
        }
        
        public void GetDokumentenAllgemeinListVehicleAsync(string strCompany, int iVehicleId, string strSprache, int iGruppeId, int iUnternehmenId, object userState) {
            if ((this.GetDokumentenAllgemeinListVehicleOperationCompleted == null)) {
                this.GetDokumentenAllgemeinListVehicleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentenAllgemeinListVehicleOperationCompleted);
            }
            this.InvokeAsync("GetDokumentenAllgemeinListVehicle", new object[] {
                        strCompany,
                        iVehicleId,
                        strSprache,
                        iGruppeId,
                        iUnternehmenId}, this.GetDokumentenAllgemeinListVehicleOperationCompleted, userState);
        }
        
        private void OnGetDokumentenAllgemeinListVehicleOperationCompleted(object arg) {
            if ((this.GetDokumentenAllgemeinListVehicleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentenAllgemeinListVehicleCompleted(this, new GetDokumentenAllgemeinListVehicleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDokumentAllgemein", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDokumentAllgemein(string strCompany, long iDokumentId) {
            object[] results = this.Invoke("GetDokumentAllgemein", new object[] {
                        strCompany,
                        iDokumentId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDokumentAllgemeinAsync(string strCompany, long iDokumentId) {
            this.GetDokumentAllgemeinAsync(strCompany, iDokumentId, null);
        }
        
        public void GetDokumentAllgemeinAsync(string strCompany, long iDokumentId, object userState) {
            if ((this.GetDokumentAllgemeinOperationCompleted == null)) {
                this.GetDokumentAllgemeinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDokumentAllgemeinOperationCompleted);
            }
            this.InvokeAsync("GetDokumentAllgemein", new object[] {
                        strCompany,
                        iDokumentId}, this.GetDokumentAllgemeinOperationCompleted, userState);
        }
        
        private void OnGetDokumentAllgemeinOperationCompleted(object arg) {
            if ((this.GetDokumentAllgemeinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDokumentAllgemeinCompleted(this, new GetDokumentAllgemeinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetTaskDokumentStatusGelesen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTaskDokumentStatusGelesen(string strCompany, long iDokumentId) {
            object[] results = this.Invoke("SetTaskDokumentStatusGelesen", new object[] {
                        strCompany,
                        iDokumentId});
            return ((bool)(results[0]));
        }
        
        public void SetTaskDokumentStatusGelesenAsync(string strCompany, long iDokumentId) {
            this.SetTaskDokumentStatusGelesenAsync(strCompany, iDokumentId, null);
        }
        
        public void SetTaskDokumentStatusGelesenAsync(string strCompany, long iDokumentId, object userState) {
            if ((this.SetTaskDokumentStatusGelesenOperationCompleted == null)) {
                this.SetTaskDokumentStatusGelesenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskDokumentStatusGelesenOperationCompleted);
            }
            this.InvokeAsync("SetTaskDokumentStatusGelesen", new object[] {
                        strCompany,
                        iDokumentId}, this.SetTaskDokumentStatusGelesenOperationCompleted, userState);
        }
        
        private void OnSetTaskDokumentStatusGelesenOperationCompleted(object arg) {
            if ((this.SetTaskDokumentStatusGelesenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskDokumentStatusGelesenCompleted(this, new SetTaskDokumentStatusGelesenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetTaskDokumentStatusGeoefnet", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTaskDokumentStatusGeoefnet(string strCompany, long iDokumentId) {
            object[] results = this.Invoke("SetTaskDokumentStatusGeoefnet", new object[] {
                        strCompany,
                        iDokumentId});
            return ((bool)(results[0]));
        }
        
        public void SetTaskDokumentStatusGeoefnetAsync(string strCompany, long iDokumentId) {
            this.SetTaskDokumentStatusGeoefnetAsync(strCompany, iDokumentId, null);
        }
        
        public void SetTaskDokumentStatusGeoefnetAsync(string strCompany, long iDokumentId, object userState) {
            if ((this.SetTaskDokumentStatusGeoefnetOperationCompleted == null)) {
                this.SetTaskDokumentStatusGeoefnetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskDokumentStatusGeoefnetOperationCompleted);
            }
            this.InvokeAsync("SetTaskDokumentStatusGeoefnet", new object[] {
                        strCompany,
                        iDokumentId}, this.SetTaskDokumentStatusGeoefnetOperationCompleted, userState);
        }
        
        private void OnSetTaskDokumentStatusGeoefnetOperationCompleted(object arg) {
            if ((this.SetTaskDokumentStatusGeoefnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskDokumentStatusGeoefnetCompleted(this, new SetTaskDokumentStatusGeoefnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetDokumentAllgemeinStatusGeoefnet", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetDokumentAllgemeinStatusGeoefnet(string strCompany, long iDokumentId, int iDriverId, int iVehicleId, int iSystembenutzerId) {
            object[] results = this.Invoke("SetDokumentAllgemeinStatusGeoefnet", new object[] {
                        strCompany,
                        iDokumentId,
                        iDriverId,
                        iVehicleId,
                        iSystembenutzerId});
            return ((bool)(results[0]));
        }
        
        public void SetDokumentAllgemeinStatusGeoefnetAsync(string strCompany, long iDokumentId, int iDriverId, int iVehicleId, int iSystembenutzerId) {
            this.SetDokumentAllgemeinStatusGeoefnetAsync(strCompany, iDokumentId, iDriverId, iVehicleId, iSystembenutzerId, null);
        }
        
        public void SetDokumentAllgemeinStatusGeoefnetAsync(string strCompany, long iDokumentId, int iDriverId, int iVehicleId, int iSystembenutzerId, object userState) {
            if ((this.SetDokumentAllgemeinStatusGeoefnetOperationCompleted == null)) {
                this.SetDokumentAllgemeinStatusGeoefnetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDokumentAllgemeinStatusGeoefnetOperationCompleted);
            }
            this.InvokeAsync("SetDokumentAllgemeinStatusGeoefnet", new object[] {
                        strCompany,
                        iDokumentId,
                        iDriverId,
                        iVehicleId,
                        iSystembenutzerId}, this.SetDokumentAllgemeinStatusGeoefnetOperationCompleted, userState);
        }
        
        private void OnSetDokumentAllgemeinStatusGeoefnetOperationCompleted(object arg) {
            if ((this.SetDokumentAllgemeinStatusGeoefnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDokumentAllgemeinStatusGeoefnetCompleted(this, new SetDokumentAllgemeinStatusGeoefnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetTasksList", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetTasksList(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId) {
            object[] results = this.Invoke("GetTasksList", new object[] {
                        strCompany,
                        iDriverId,
                        VehicleId,
                        SystemBenutzerId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetTasksListAsync(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId) {
            this.GetTasksListAsync(strCompany, iDriverId, VehicleId, SystemBenutzerId, null);
        }
        
        public void GetTasksListAsync(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId, object userState) {
            if ((this.GetTasksListOperationCompleted == null)) {
                this.GetTasksListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksListOperationCompleted);
            }
            this.InvokeAsync("GetTasksList", new object[] {
                        strCompany,
                        iDriverId,
                        VehicleId,
                        SystemBenutzerId}, this.GetTasksListOperationCompleted, userState);
        }
        
        private void OnGetTasksListOperationCompleted(object arg) {
            if ((this.GetTasksListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksListCompleted(this, new GetTasksListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetTasksListAbgeschlossen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetTasksListAbgeschlossen(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId) {
            object[] results = this.Invoke("GetTasksListAbgeschlossen", new object[] {
                        strCompany,
                        iDriverId,
                        VehicleId,
                        SystemBenutzerId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetTasksListAbgeschlossenAsync(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId) {
            this.GetTasksListAbgeschlossenAsync(strCompany, iDriverId, VehicleId, SystemBenutzerId, null);
        }
        
        public void GetTasksListAbgeschlossenAsync(string strCompany, int iDriverId, int VehicleId, int SystemBenutzerId, object userState) {
            if ((this.GetTasksListAbgeschlossenOperationCompleted == null)) {
                this.GetTasksListAbgeschlossenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksListAbgeschlossenOperationCompleted);
            }
            this.InvokeAsync("GetTasksListAbgeschlossen", new object[] {
                        strCompany,
                        iDriverId,
                        VehicleId,
                        SystemBenutzerId}, this.GetTasksListAbgeschlossenOperationCompleted, userState);
        }
        
        private void OnGetTasksListAbgeschlossenOperationCompleted(object arg) {
            if ((this.GetTasksListAbgeschlossenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksListAbgeschlossenCompleted(this, new GetTasksListAbgeschlossenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetDriverTasksCounter", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetDriverTasksCounter(string strCompany, int iDriverId) {
            object[] results = this.Invoke("GetDriverTasksCounter", new object[] {
                        strCompany,
                        iDriverId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetDriverTasksCounterAsync(string strCompany, int iDriverId) {
            this.GetDriverTasksCounterAsync(strCompany, iDriverId, null);
        }
        
        public void GetDriverTasksCounterAsync(string strCompany, int iDriverId, object userState) {
            if ((this.GetDriverTasksCounterOperationCompleted == null)) {
                this.GetDriverTasksCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDriverTasksCounterOperationCompleted);
            }
            this.InvokeAsync("GetDriverTasksCounter", new object[] {
                        strCompany,
                        iDriverId}, this.GetDriverTasksCounterOperationCompleted, userState);
        }
        
        private void OnGetDriverTasksCounterOperationCompleted(object arg) {
            if ((this.GetDriverTasksCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDriverTasksCounterCompleted(this, new GetDriverTasksCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetVehicleTasksCounter", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetVehicleTasksCounter(string strCompany, int iVehicleId) {
            object[] results = this.Invoke("GetVehicleTasksCounter", new object[] {
                        strCompany,
                        iVehicleId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetVehicleTasksCounterAsync(string strCompany, int iVehicleId) {
            this.GetVehicleTasksCounterAsync(strCompany, iVehicleId, null);
        }
        
        public void GetVehicleTasksCounterAsync(string strCompany, int iVehicleId, object userState) {
            if ((this.GetVehicleTasksCounterOperationCompleted == null)) {
                this.GetVehicleTasksCounterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVehicleTasksCounterOperationCompleted);
            }
            this.InvokeAsync("GetVehicleTasksCounter", new object[] {
                        strCompany,
                        iVehicleId}, this.GetVehicleTasksCounterOperationCompleted, userState);
        }
        
        private void OnGetVehicleTasksCounterOperationCompleted(object arg) {
            if ((this.GetVehicleTasksCounterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVehicleTasksCounterCompleted(this, new GetVehicleTasksCounterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/UpdateDriverBemerkungen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDriverBemerkungen(string strCompany, long iTaskId, string strBemerkungFahrer) {
            object[] results = this.Invoke("UpdateDriverBemerkungen", new object[] {
                        strCompany,
                        iTaskId,
                        strBemerkungFahrer});
            return ((bool)(results[0]));
        }
        
        public void UpdateDriverBemerkungenAsync(string strCompany, long iTaskId, string strBemerkungFahrer) {
            this.UpdateDriverBemerkungenAsync(strCompany, iTaskId, strBemerkungFahrer, null);
        }
        
        public void UpdateDriverBemerkungenAsync(string strCompany, long iTaskId, string strBemerkungFahrer, object userState) {
            if ((this.UpdateDriverBemerkungenOperationCompleted == null)) {
                this.UpdateDriverBemerkungenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDriverBemerkungenOperationCompleted);
            }
            this.InvokeAsync("UpdateDriverBemerkungen", new object[] {
                        strCompany,
                        iTaskId,
                        strBemerkungFahrer}, this.UpdateDriverBemerkungenOperationCompleted, userState);
        }
        
        private void OnUpdateDriverBemerkungenOperationCompleted(object arg) {
            if ((this.UpdateDriverBemerkungenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDriverBemerkungenCompleted(this, new UpdateDriverBemerkungenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetTaskStatusGelesen", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTaskStatusGelesen(string strCompany, long iTaskId) {
            object[] results = this.Invoke("SetTaskStatusGelesen", new object[] {
                        strCompany,
                        iTaskId});
            return ((bool)(results[0]));
        }
        
        public void SetTaskStatusGelesenAsync(string strCompany, long iTaskId) {
            this.SetTaskStatusGelesenAsync(strCompany, iTaskId, null);
        }
        
        public void SetTaskStatusGelesenAsync(string strCompany, long iTaskId, object userState) {
            if ((this.SetTaskStatusGelesenOperationCompleted == null)) {
                this.SetTaskStatusGelesenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskStatusGelesenOperationCompleted);
            }
            this.InvokeAsync("SetTaskStatusGelesen", new object[] {
                        strCompany,
                        iTaskId}, this.SetTaskStatusGelesenOperationCompleted, userState);
        }
        
        private void OnSetTaskStatusGelesenOperationCompleted(object arg) {
            if ((this.SetTaskStatusGelesenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskStatusGelesenCompleted(this, new SetTaskStatusGelesenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SetTaskStatus", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetTaskStatus(string strCompany, long iTaskId, int iStatus) {
            object[] results = this.Invoke("SetTaskStatus", new object[] {
                        strCompany,
                        iTaskId,
                        iStatus});
            return ((bool)(results[0]));
        }
        
        public void SetTaskStatusAsync(string strCompany, long iTaskId, int iStatus) {
            this.SetTaskStatusAsync(strCompany, iTaskId, iStatus, null);
        }
        
        public void SetTaskStatusAsync(string strCompany, long iTaskId, int iStatus, object userState) {
            if ((this.SetTaskStatusOperationCompleted == null)) {
                this.SetTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskStatusOperationCompleted);
            }
            this.InvokeAsync("SetTaskStatus", new object[] {
                        strCompany,
                        iTaskId,
                        iStatus}, this.SetTaskStatusOperationCompleted, userState);
        }
        
        private void OnSetTaskStatusOperationCompleted(object arg) {
            if ((this.SetTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetTaskStatusCompleted(this, new SetTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetUserFsCheckStatus", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetUserFsCheckStatus(string strCompany, int iUserId) {
            object[] results = this.Invoke("GetUserFsCheckStatus", new object[] {
                        strCompany,
                        iUserId});
            return ((bool)(results[0]));
        }
        
        public void GetUserFsCheckStatusAsync(string strCompany, int iUserId) {
            this.GetUserFsCheckStatusAsync(strCompany, iUserId, null);
        }
        
        public void GetUserFsCheckStatusAsync(string strCompany, int iUserId, object userState) {
            if ((this.GetUserFsCheckStatusOperationCompleted == null)) {
                this.GetUserFsCheckStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFsCheckStatusOperationCompleted);
            }
            this.InvokeAsync("GetUserFsCheckStatus", new object[] {
                        strCompany,
                        iUserId}, this.GetUserFsCheckStatusOperationCompleted, userState);
        }
        
        private void OnGetUserFsCheckStatusOperationCompleted(object arg) {
            if ((this.GetUserFsCheckStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFsCheckStatusCompleted(this, new GetUserFsCheckStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/StartBackgroundService", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StartBackgroundService(string strCompany, int iDriverId) {
            object[] results = this.Invoke("StartBackgroundService", new object[] {
                        strCompany,
                        iDriverId});
            return ((bool)(results[0]));
        }
        
        public void StartBackgroundServiceAsync(string strCompany, int iDriverId) {
            this.StartBackgroundServiceAsync(strCompany, iDriverId, null);
        }
        
        public void StartBackgroundServiceAsync(string strCompany, int iDriverId, object userState) {
            if ((this.StartBackgroundServiceOperationCompleted == null)) {
                this.StartBackgroundServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartBackgroundServiceOperationCompleted);
            }
            this.InvokeAsync("StartBackgroundService", new object[] {
                        strCompany,
                        iDriverId}, this.StartBackgroundServiceOperationCompleted, userState);
        }
        
        private void OnStartBackgroundServiceOperationCompleted(object arg) {
            if ((this.StartBackgroundServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartBackgroundServiceCompleted(this, new StartBackgroundServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/BackgroundServiceTimer", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int BackgroundServiceTimer(string strCompany) {
            object[] results = this.Invoke("BackgroundServiceTimer", new object[] {
                        strCompany});
            return ((int)(results[0]));
        }
        
        public void BackgroundServiceTimerAsync(string strCompany) {
            this.BackgroundServiceTimerAsync(strCompany, null);
        }
        
        public void BackgroundServiceTimerAsync(string strCompany, object userState) {
            if ((this.BackgroundServiceTimerOperationCompleted == null)) {
                this.BackgroundServiceTimerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBackgroundServiceTimerOperationCompleted);
            }
            this.InvokeAsync("BackgroundServiceTimer", new object[] {
                        strCompany}, this.BackgroundServiceTimerOperationCompleted, userState);
        }
        
        private void OnBackgroundServiceTimerOperationCompleted(object arg) {
            if ((this.BackgroundServiceTimerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BackgroundServiceTimerCompleted(this, new BackgroundServiceTimerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SendMessageOld", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMessageOld(string strCompany, int iDriverId, string strTitle, string strContent, string strGUID, string strType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bImage) {
            object[] results = this.Invoke("SendMessageOld", new object[] {
                        strCompany,
                        iDriverId,
                        strTitle,
                        strContent,
                        strGUID,
                        strType,
                        bImage});
            return ((bool)(results[0]));
        }
        
        public void SendMessageOldAsync(string strCompany, int iDriverId, string strTitle, string strContent, string strGUID, string strType, byte[] bImage) {
            this.SendMessageOldAsync(strCompany, iDriverId, strTitle, strContent, strGUID, strType, bImage, null);
        }
        
        public void SendMessageOldAsync(string strCompany, int iDriverId, string strTitle, string strContent, string strGUID, string strType, byte[] bImage, object userState) {
            if ((this.SendMessageOldOperationCompleted == null)) {
                this.SendMessageOldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOldOperationCompleted);
            }
            this.InvokeAsync("SendMessageOld", new object[] {
                        strCompany,
                        iDriverId,
                        strTitle,
                        strContent,
                        strGUID,
                        strType,
                        bImage}, this.SendMessageOldOperationCompleted, userState);
        }
        
        private void OnSendMessageOldOperationCompleted(object arg) {
            if ((this.SendMessageOldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageOldCompleted(this, new SendMessageOldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SendMessage", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMessage(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bImage) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnUserId,
                        iAnDriverId,
                        strContent,
                        strType,
                        bImage});
            return ((bool)(results[0]));
        }
        
        public void SendMessageAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, byte[] bImage) {
            this.SendMessageAsync(strCompany, iVonDriverId, iVonUserId, iAnUserId, iAnDriverId, strContent, strType, bImage, null);
        }
        
        public void SendMessageAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, byte[] bImage, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnUserId,
                        iAnDriverId,
                        strContent,
                        strType,
                        bImage}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/SendMessageTranslated", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMessageTranslated(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] bImage) {
            object[] results = this.Invoke("SendMessageTranslated", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnUserId,
                        iAnDriverId,
                        strContent,
                        strType,
                        bImage});
            return ((bool)(results[0]));
        }
        
        public void SendMessageTranslatedAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, byte[] bImage) {
            this.SendMessageTranslatedAsync(strCompany, iVonDriverId, iVonUserId, iAnUserId, iAnDriverId, strContent, strType, bImage, null);
        }
        
        public void SendMessageTranslatedAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnUserId, int iAnDriverId, string strContent, string strType, byte[] bImage, object userState) {
            if ((this.SendMessageTranslatedOperationCompleted == null)) {
                this.SendMessageTranslatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageTranslatedOperationCompleted);
            }
            this.InvokeAsync("SendMessageTranslated", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnUserId,
                        iAnDriverId,
                        strContent,
                        strType,
                        bImage}, this.SendMessageTranslatedOperationCompleted, userState);
        }
        
        private void OnSendMessageTranslatedOperationCompleted(object arg) {
            if ((this.SendMessageTranslatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageTranslatedCompleted(this, new SendMessageTranslatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetMessagesTranslated", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetMessagesTranslated(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId) {
            object[] results = this.Invoke("GetMessagesTranslated", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnDriverId,
                        iAnUserId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetMessagesTranslatedAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId) {
            this.GetMessagesTranslatedAsync(strCompany, iVonDriverId, iVonUserId, iAnDriverId, iAnUserId, null);
        }
        
        public void GetMessagesTranslatedAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId, object userState) {
            if ((this.GetMessagesTranslatedOperationCompleted == null)) {
                this.GetMessagesTranslatedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagesTranslatedOperationCompleted);
            }
            this.InvokeAsync("GetMessagesTranslated", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnDriverId,
                        iAnUserId}, this.GetMessagesTranslatedOperationCompleted, userState);
        }
        
        private void OnGetMessagesTranslatedOperationCompleted(object arg) {
            if ((this.GetMessagesTranslatedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessagesTranslatedCompleted(this, new GetMessagesTranslatedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://www.portal.example/GetMessages", RequestNamespace="https://www.portal.example/", ResponseNamespace="https://www.portal.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Xml.XmlElement GetMessages(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId) {
            object[] results = this.Invoke("GetMessages", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnDriverId,
                        iAnUserId});
            return ((System.Xml.XmlElement)(results[0]));
        }
        
        public void GetMessagesAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId) {
            this.GetMessagesAsync(strCompany, iVonDriverId, iVonUserId, iAnDriverId, iAnUserId, null);
        }
        
        public void GetMessagesAsync(string strCompany, int iVonDriverId, int iVonUserId, int iAnDriverId, int iAnUserId, object userState) {
            if ((this.GetMessagesOperationCompleted == null)) {
                this.GetMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessagesOperationCompleted);
            }
            this.InvokeAsync("GetMessages", new object[] {
                        strCompany,
                        iVonDriverId,
                        iVonUserId,
                        iAnDriverId,
                        iAnUserId}, this.GetMessagesOperationCompleted, userState);
        }
        
        private void OnGetMessagesOperationCompleted(object arg) {
            if ((this.GetMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessagesCompleted(this, new GetMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetMessagesCounterCompletedEventHandler(object sender, GetMessagesCounterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessagesCounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessagesCounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetMessageToReadCompletedEventHandler(object sender, SetMessageToReadCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetMessageToReadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetMessageToReadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetMessageImageCompletedEventHandler(object sender, GetMessageImageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessageImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessageImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetNachrichtenTeilnehmerCompletedEventHandler(object sender, GetNachrichtenTeilnehmerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNachrichtenTeilnehmerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNachrichtenTeilnehmerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPalettenStatusCompletedEventHandler(object sender, GetPalettenStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPalettenStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPalettenStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void PalletenEventCompletedEventHandler(object sender, PalletenEventCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PalletenEventCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal PalletenEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLinksDriversCompletedEventHandler(object sender, GetLinksDriversCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLinksDriversCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLinksDriversCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLinksVehiclesCompletedEventHandler(object sender, GetLinksVehiclesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLinksVehiclesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLinksVehiclesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLocationsGroupsCompletedEventHandler(object sender, GetLocationsGroupsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLocationsGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLocationsGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLocationsCompletedEventHandler(object sender, GetLocationsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLocationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLocationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetStandorteListCompletedEventHandler(object sender, GetStandorteListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetStandorteListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetStandorteListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DriverPollAnAbMeldungCompletedEventHandler(object sender, DriverPollAnAbMeldungCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DriverPollAnAbMeldungCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DriverPollAnAbMeldungCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetLoginInfoCompletedEventHandler(object sender, GetLoginInfoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoginInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoginInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RegisterDeviceTokenCompletedEventHandler(object sender, RegisterDeviceTokenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegisterDeviceTokenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RegisterDeviceTokenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DriverLicenceCheckCompletedEventHandler(object sender, DriverLicenceCheckCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DriverLicenceCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DriverLicenceCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DriverLicenceCheckMitFsSeqNrCompletedEventHandler(object sender, DriverLicenceCheckMitFsSeqNrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DriverLicenceCheckMitFsSeqNrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DriverLicenceCheckMitFsSeqNrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DriverLogInCompletedEventHandler(object sender, DriverLogInCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DriverLogInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DriverLogInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetMessagingBerechtigungenCompletedEventHandler(object sender, GetMessagingBerechtigungenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessagingBerechtigungenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessagingBerechtigungenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetIdsDriverCompletedEventHandler(object sender, GetIdsDriverCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdsDriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIdsDriverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetIdsSystembenutzerCompletedEventHandler(object sender, GetIdsSystembenutzerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdsSystembenutzerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIdsSystembenutzerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckFahrerSystenbenuterAbgemeldetCompletedEventHandler(object sender, CheckFahrerSystenbenuterAbgemeldetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckFahrerSystenbenuterAbgemeldetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFahrerSystenbenuterAbgemeldetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckFahrerSystenbenuterAbgemeldet2CompletedEventHandler(object sender, CheckFahrerSystenbenuterAbgemeldet2CompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckFahrerSystenbenuterAbgemeldet2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckFahrerSystenbenuterAbgemeldet2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void DriverFunktionenCompletedEventHandler(object sender, DriverFunktionenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DriverFunktionenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DriverFunktionenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void FahrzeugFunktionenCompletedEventHandler(object sender, FahrzeugFunktionenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FahrzeugFunktionenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal FahrzeugFunktionenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SystembenutzerFunktionenCompletedEventHandler(object sender, SystembenutzerFunktionenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SystembenutzerFunktionenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SystembenutzerFunktionenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetIdsVehicleCompletedEventHandler(object sender, GetIdsVehicleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdsVehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIdsVehicleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckForAstrataLogInCompletedEventHandler(object sender, CheckForAstrataLogInCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckForAstrataLogInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckForAstrataLogInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CheckDriverForAstrataLogInCompletedEventHandler(object sender, CheckDriverForAstrataLogInCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CheckDriverForAstrataLogInCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CheckDriverForAstrataLogInCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LogInTagBeschreibenCompletedEventHandler(object sender, LogInTagBeschreibenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LogInTagBeschreibenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LogInTagBeschreibenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDriverListCompletedEventHandler(object sender, GetDriverListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDriverListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDriverListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVehicleListCompletedEventHandler(object sender, GetVehicleListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVehicleListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVehicleListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetUserListCompletedEventHandler(object sender, GetUserListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusVehicleCompletedEventHandler(object sender, UpdateTAGStatusVehicleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusVehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusVehicleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventHandler(object sender, UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusVehicleMitVehicleSeqNrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusUserCompletedEventHandler(object sender, UpdateTAGStatusUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventHandler(object sender, UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusMitSystembenutzerSeqNrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusCompletedEventHandler(object sender, UpdateTAGStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusMitFsSeqNrCompletedEventHandler(object sender, UpdateTAGStatusMitFsSeqNrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusMitFsSeqNrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusMitFsSeqNrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTAGStatusMitDriverSeqNrCompletedEventHandler(object sender, UpdateTAGStatusMitDriverSeqNrCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTAGStatusMitDriverSeqNrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTAGStatusMitDriverSeqNrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVehicleListArtCompletedEventHandler(object sender, GetVehicleListArtCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVehicleListArtCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVehicleListArtCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void TagWriterFunktionenCompletedEventHandler(object sender, TagWriterFunktionenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TagWriterFunktionenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal TagWriterFunktionenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SchadenMeldenCompletedEventHandler(object sender, SchadenMeldenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SchadenMeldenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SchadenMeldenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SchadenMeldenMitSystembenuterCompletedEventHandler(object sender, SchadenMeldenMitSystembenuterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SchadenMeldenMitSystembenuterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SchadenMeldenMitSystembenuterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetSchadensmeldungenCompletedEventHandler(object sender, GetSchadensmeldungenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSchadensmeldungenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSchadensmeldungenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAntzahlSchadensmeldungnCompletedEventHandler(object sender, GetAntzahlSchadensmeldungnCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAntzahlSchadensmeldungnCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAntzahlSchadensmeldungnCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetEquipmentListCompletedEventHandler(object sender, GetEquipmentListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEquipmentListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetEquipmentListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendEquipmentCheckCompletedEventHandler(object sender, SendEquipmentCheckCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendEquipmentCheckCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendEquipmentCheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void AbwesenheitBeantragenCompletedEventHandler(object sender, AbwesenheitBeantragenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AbwesenheitBeantragenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AbwesenheitBeantragenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetUrlaubsListCompletedEventHandler(object sender, GetUrlaubsListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUrlaubsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUrlaubsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetUrlaubDokumentCompletedEventHandler(object sender, GetUrlaubDokumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUrlaubDokumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUrlaubDokumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UrlaubStornoCompletedEventHandler(object sender, UrlaubStornoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UrlaubStornoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UrlaubStornoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetKrankheitsListCompletedEventHandler(object sender, GetKrankheitsListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetKrankheitsListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetKrankheitsListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateKrankheitFotoCompletedEventHandler(object sender, UpdateKrankheitFotoCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateKrankheitFotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateKrankheitFotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetZeiterfassungListCompletedEventHandler(object sender, GetZeiterfassungListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetZeiterfassungListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetZeiterfassungListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ZeiterfassungEventCompletedEventHandler(object sender, ZeiterfassungEventCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZeiterfassungEventCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ZeiterfassungEventCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void CreatePushCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCheckEventsCompletedEventHandler(object sender, GetCheckEventsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCheckEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCheckEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public clsCheckEvent[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((clsCheckEvent[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UnterschriftImageCompletedEventHandler(object sender, UnterschriftImageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UnterschriftImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UnterschriftImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentCompletedEventHandler(object sender, GetDokumentCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentenListCompletedEventHandler(object sender, GetDokumentenListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentenListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentenListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentenAllgemeinListDriverCompletedEventHandler(object sender, GetDokumentenAllgemeinListDriverCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentenAllgemeinListDriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentenAllgemeinListDriverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentenAllgemeinListDriverMitStandortCompletedEventHandler(object sender, GetDokumentenAllgemeinListDriverMitStandortCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentenAllgemeinListDriverMitStandortCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentenAllgemeinListDriverMitStandortCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentenAllgemeinListVehicleCompletedEventHandler(object sender, GetDokumentenAllgemeinListVehicleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentenAllgemeinListVehicleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentenAllgemeinListVehicleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDokumentAllgemeinCompletedEventHandler(object sender, GetDokumentAllgemeinCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDokumentAllgemeinCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDokumentAllgemeinCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetTaskDokumentStatusGelesenCompletedEventHandler(object sender, SetTaskDokumentStatusGelesenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTaskDokumentStatusGelesenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTaskDokumentStatusGelesenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetTaskDokumentStatusGeoefnetCompletedEventHandler(object sender, SetTaskDokumentStatusGeoefnetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTaskDokumentStatusGeoefnetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTaskDokumentStatusGeoefnetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetDokumentAllgemeinStatusGeoefnetCompletedEventHandler(object sender, SetDokumentAllgemeinStatusGeoefnetCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetDokumentAllgemeinStatusGeoefnetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetDokumentAllgemeinStatusGeoefnetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetTasksListCompletedEventHandler(object sender, GetTasksListCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTasksListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTasksListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetTasksListAbgeschlossenCompletedEventHandler(object sender, GetTasksListAbgeschlossenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTasksListAbgeschlossenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTasksListAbgeschlossenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetDriverTasksCounterCompletedEventHandler(object sender, GetDriverTasksCounterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDriverTasksCounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDriverTasksCounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetVehicleTasksCounterCompletedEventHandler(object sender, GetVehicleTasksCounterCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVehicleTasksCounterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVehicleTasksCounterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateDriverBemerkungenCompletedEventHandler(object sender, UpdateDriverBemerkungenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateDriverBemerkungenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateDriverBemerkungenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetTaskStatusGelesenCompletedEventHandler(object sender, SetTaskStatusGelesenCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTaskStatusGelesenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTaskStatusGelesenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SetTaskStatusCompletedEventHandler(object sender, SetTaskStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetTaskStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetTaskStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetUserFsCheckStatusCompletedEventHandler(object sender, GetUserFsCheckStatusCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserFsCheckStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserFsCheckStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void StartBackgroundServiceCompletedEventHandler(object sender, StartBackgroundServiceCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class StartBackgroundServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal StartBackgroundServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void BackgroundServiceTimerCompletedEventHandler(object sender, BackgroundServiceTimerCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BackgroundServiceTimerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BackgroundServiceTimerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendMessageOldCompletedEventHandler(object sender, SendMessageOldCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMessageOldCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMessageOldCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendMessageTranslatedCompletedEventHandler(object sender, SendMessageTranslatedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendMessageTranslatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendMessageTranslatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetMessagesTranslatedCompletedEventHandler(object sender, GetMessagesTranslatedCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessagesTranslatedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessagesTranslatedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetMessagesCompletedEventHandler(object sender, GetMessagesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Xml.XmlElement Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlElement)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://www.portal.example/")]
    public partial class clsCheckEvent {
    }
}

#pragma warning restore 1591
