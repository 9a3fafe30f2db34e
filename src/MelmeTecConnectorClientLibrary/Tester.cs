/*
 * Wraps a SOAP client for an e-invoice web service. It builds the binding and endpoint in code and
 * keeps one request header that every call shares. Through that header it sends invoices, queries
 * sent and received invoices, checks their status, marks them read or unread, and answers received
 * invoices with KABUL or RED. Invoices either come from UBL files on disk, or are built as UBL 2.1
 * objects by CreateInvoiceTypeObject from a TFatura or by CreateInvoiceTypeTestObject from fixed
 * sample data; each is then serialized to UTF-8 and wrapped in an INVOICE envelope. The Test_
 * methods print to the console and write result files next to the executable. The methods that
 * take a frmMain log failures through its Log method and return an empty array, null or a default
 * status instead of throwing. Zalmezo_Login must run first, because it puts the session into the
 * shared header that all later requests carry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Configuration;
using MelmeTec;
using MelmeTec.GarraNix;
using hm.common.Ubltr.Invoice21;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;

namespace MelmeTecConnectorClientLibrary
{
    /// <summary>
    /// Holds one service client and one request header for the life of the instance. Create it
    /// once, call Zalmezo_Login, then issue any number of requests, and call Zalmezo_Logout when
    /// done. The class keeps no other state between calls, apart from the files the Test_ methods
    /// and SendInvoice_single write into the startup folder.
    /// </summary>
    public class Tester
    {
        /// <summary>
        /// Created in the constructor with the binding from GetBinding. Its address is picked by
        /// the Test app setting and can be replaced by ServisAdresi. It is public, so callers can
        /// reach the raw client as well as the wrapper methods.
        /// </summary>
        public MelmeTecPortClient _service;
        
        /// <summary>
        /// The single header object assigned to every request built in this class. Requests store a
        /// reference to it, not a copy made here, so the SESSION_ID that Zalmezo_Login writes is
        /// seen by all later calls. Changing any field of this object changes it for every request
        /// built afterwards.
        /// </summary>
        public REQUEST_HEADERType _requestHeader;
        
        /// <summary>
        /// Read only by Zalmezo_Login, which sends it in LoginRequest. The constructor also copies
        /// the same value into the client's UserName credential.
        /// </summary>
        private string _username { get; set; }

        /// <summary>
        /// Read only by Zalmezo_Login, which sends it inside LoginRequest. It is not passed to
        /// ClientCredentials.
        /// </summary>
        private string _password { get; set; }

        /// <summary>
        /// Builds the BasicHttpBinding entirely in code, so the app config needs no binding section
        /// for this client. All four timeouts are one minute. The size and quota limits are raised
        /// to int.MaxValue so that large replies, such as GetInvoice with HEADER_ONLY "N" or
        /// GetUserListBinary, are not refused by the default 65536-byte WCF limit. Transport
        /// security means every endpoint given to the client must use https.
        /// </summary>
        public System.ServiceModel.BasicHttpBinding GetBinding()
        {
            System.ServiceModel.BasicHttpBinding b = new System.ServiceModel.BasicHttpBinding();
            b.Name = "IntegrationServiceSoap";
            // TimeSpan.Parse reads "00:01:00" as hours:minutes:seconds, so each of these timeouts
            // is one minute. A send or receive that takes longer ends in a TimeoutException, which
            // the callers' generic Exception catch reports.
            b.CloseTimeout = System.TimeSpan.Parse("00:01:00");
            b.OpenTimeout = System.TimeSpan.Parse("00:01:00");
            b.ReceiveTimeout = System.TimeSpan.Parse("00:01:00");
            b.SendTimeout = System.TimeSpan.Parse("00:01:00");
            b.AllowCookies = false;
            b.BypassProxyOnLocal = false;
            b.HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
            // In buffered transfer mode WCF requires MaxBufferSize to equal
            // MaxReceivedMessageSize, and it throws when the channel is created if they differ.
            // That is why both are set to the same int.MaxValue; if one is changed, the other must
            // follow.
            b.MaxBufferSize = int.MaxValue;
            b.MaxBufferPoolSize = int.MaxValue;
            b.MaxReceivedMessageSize = int.MaxValue;
            b.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
            b.TextEncoding = System.Text.Encoding.UTF8;
            // Buffered mode keeps each whole message in memory before it is processed, so the
            // int.MaxValue limits above also bound how much memory one reply may take.
            b.TransferMode = System.ServiceModel.TransferMode.Buffered;
            // Requests go through the system's default proxy. With BypassProxyOnLocal false, even
            // local addresses are sent through that proxy.
            b.UseDefaultWebProxy = true;
            b.ReaderQuotas.MaxArrayLength = int.MaxValue;
            b.ReaderQuotas.MaxBytesPerRead = 4096;
            b.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            // Transport mode secures the HTTP channel with TLS, so both built-in service addresses
            // and any ServisAdresi override must be https URIs; an http address fails when the
            // client opens.
            b.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            // The HTTP layer answers a Windows authentication challenge with the process identity
            // if the server sends one. The user name and password that the service itself checks
            // travel inside LoginRequest.
            b.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows;
            b.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
            b.Security.Transport.Realm = "";
            b.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.Certificate;
            b.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            return b;
        }
        /// <summary>
        /// A field initializer, so it runs before the constructor body. Application.StartupPath is
        /// the folder of the running executable. Path.Combine joins file names onto it without
        /// adding a second separator, and each Test_ output written there replaces the file of the
        /// same name from an earlier run.
        /// </summary>
        string _path = Application.StartupPath + @"\";
        /// <summary>
        /// Configures the client and fills the shared header from appSettings. Test and GonderenAdi
        /// must both be present, because ToString on a missing setting, which is null, throws
        /// NullReferenceException before the object is usable. ServisAdresi is optional.
        /// </summary>
        public Tester(string user, string password, string endpointconfigurationname)
        {
            _username = user;
            _password = password;
            // Test equal to "1" selects the test service address; any other value selects the
            // production one. The same setting decides REASON further down, so the chosen address
            // and the TEST/PROD marker agree unless ServisAdresi replaces the address.
            _service = new MelmeTecPortClient(GetBinding(), ConfigurationManager.AppSettings["Test"].ToString()=="1"? new System.ServiceModel.EndpointAddress(new System.Uri("https://test.edmbilisim.com.tr/MelmeTec21ea/MelmeTec.svc"))
                                                                                                 : new System.ServiceModel.EndpointAddress(new System.Uri("https://portal2.edmbilisim.com.tr/MelmeTec/MelmeTec.svc")));
            // When ServisAdresi is present it overrides the address chosen above but keeps the
            // binding. Because the binding uses transport security, the override must also be an
            // https address.
            if (ConfigurationManager.AppSettings["ServisAdresi"] != null) _service.Endpoint.Address = new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["ServisAdresi"]);
            // Only the user name goes onto the client credentials; authenticating with the service
            // is left to Zalmezo_Login.
            _service.ClientCredentials.UserName.UserName = user;
            _requestHeader = new REQUEST_HEADERType();
            // "0" is only a placeholder until Zalmezo_Login replaces it with the real session.
            _requestHeader.SESSION_ID = "0";
            // Generated once per Tester, so every request from this instance carries the same
            // CLIENT_TXN_ID. The typed fault detail logged by the catch blocks has a CLIENT_TXN_ID
            // field that can be compared with it.
            _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
            _requestHeader.APPLICATION_NAME = @"MELSANIA BARKOD ÇÖZÜMLERİ EFATURA MODÜLÜ V1.0";
            // The channel name sent with every request comes from the GonderenAdi app setting,
            // read as text.
            _requestHeader.CHANNEL_NAME = ConfigurationManager.AppSettings["GonderenAdi"].ToString();
            _requestHeader.HOSTNAME = @"HOST-MELSANIA-DEFAULT";
            // Set once here. No method in this class refreshes it, so every request from this
            // instance carries the time the Tester was built.
            _requestHeader.ACTION_DATE = DateTime.Now;
            // XmlSerializer writes ACTION_DATE only when this Specified flag is true; left false,
            // the date would be left out of the SOAP body.
            _requestHeader.ACTION_DATESpecified = true;
            _requestHeader.REASON = ConfigurationManager.AppSettings["Test"].ToString() == "1" ? "TEST" : "PROD"; // bu alan belge gönderirken TEST/PROD olabilir.
            // Marks request content as uncompressed. The invoice CONTENT built elsewhere in this
            // class is plain UTF-8 XML bytes.
            _requestHeader.COMPRESSED = "N";
        }


        /// <summary>
        /// Sends the stored user name and password, then copies the returned SESSION_ID into the
        /// shared header, where every later request picks it up. It returns true on success. On any
        /// failure it builds a multi-line error text, shows it in a message box and returns false;
        /// SESSION_ID then keeps its earlier value, because the assignment after Login never runs.
        /// </summary>
        public bool Zalmezo_Login()
        {
            // hata stays empty only when no catch block ran, so the test at the end of the method
            // doubles as the success flag.
            string hata = "";
            try
            {
                LoginRequest req = new LoginRequest();
                req.USER_NAME = _username;
                req.PASSWORD = _password;
                // The header is attached by reference, so the SESSION_ID written back just below
                // lands in the same object that later requests use.
                req.REQUEST_HEADER = _requestHeader;
                LoginResponse resp = _service.Login(req);
                _requestHeader.SESSION_ID = resp.SESSION_ID;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Handles faults the service declares with REQUEST_ERRORType detail. This clause
                // must come before the plain FaultException catch: FaultException<T> derives from
                // FaultException, and C# rejects a specific catch clause placed after a more
                // general one. The detail is dumped as XML and then field by field.
                string s = xmlSerializeObject(ex.Detail);
                hata = "requestError XML:" + s + Environment.NewLine +
                "requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID + Environment.NewLine +
                "requestError ERROR_CODE:" + ex.Detail.ERROR_CODE + Environment.NewLine +
                "requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX + Environment.NewLine +
                "requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified + Environment.NewLine +
                "requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES + Environment.NewLine +
                "requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES + Environment.NewLine +
                "requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID + Environment.NewLine +
                "requestError STACKTRACE:" + ex.Detail.STACKTRACE + Environment.NewLine;
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Handles SOAP faults that carry no typed detail. Code and Reason are null-checked
                // before ToString so that building the error text cannot itself throw.
                hata = "FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : "") + Environment.NewLine +
                       "FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : "") + Environment.NewLine +
                       "FaultException fault message:" + ex.Message + Environment.NewLine +
                       "FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : "") + Environment.NewLine +
                       "FaultException :" + ex.ToString();
            }
            catch (System.Exception ex)
            {
                // Catches everything else, for example an unreachable address, a timeout or a TLS
                // failure while the channel opens.
                hata = "Exception data:" + (ex.Data != null ? ex.Data.ToString() : "") + Environment.NewLine +
                "Exception message:" + ex.ToString();
            }
            if (hata != "")
            {
                // Shows a modal dialog and blocks until it is closed, so this method needs a
                // thread that can display UI.
                System.Windows.Forms.MessageBox.Show(hata);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Sends a logout for the session held in the shared header. Any exception is caught and
        /// dropped, so the method returns normally either way, and the SESSION_ID in the header is
        /// not cleared.
        /// </summary>
        public void Zalmezo_Logout()
        {
            try
            {
                LogoutRequest req = new LogoutRequest();
                req.REQUEST_HEADER = _requestHeader;
                LogoutResponse resp = _service.Logout(req);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Asks for users registered in the last six months and prints their count. Like the other
        /// console Test_ methods, it writes every failure to the console and does not throw.
        /// </summary>
        public void Test_GetUserList()
        {
            try
            {
                Console.Write("\nGetUserList test...");
                GetUserListRequest req = new GetUserListRequest();
                req.REQUEST_HEADER = _requestHeader;
                // AddMonths keeps the day of the month and moves it back six months, clamping to
                // the last day when the target month is shorter; on the 31st of a month, for
                // example, it lands on the 30th or earlier. The time of day is kept as well.
                req.REGISTER_TIME_START = DateTime.Now.AddMonths(-6);
                // Without this flag XmlSerializer would leave REGISTER_TIME_START out and the
                // request would carry no start time.
                req.REGISTER_TIME_STARTSpecified = true;
                GetUserListResponse resp = _service.GetUserList(req);
                // Items.Count() is LINQ's Count over the returned array. If Items were null, it
                // would throw ArgumentNullException, which the generic catch below reports.
                Console.WriteLine("{0} adet, OK", resp.Items.Count());
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // ex.Detail is the REQUEST_ERRORType the service placed in the fault.
                // ERROR_ELEMENT_INDEX only means something when ERROR_ELEMENT_INDEXSpecified is
                // true, which is why both are printed side by side.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // A fault without REQUEST_ERRORType detail; its code, reason and full text are
                // printed instead.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Transport, timeout and client-side errors arrive here after the two fault
                // handlers have passed on them.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Asks which registered users match a tax identifier, with UNIT fixed to "PK", and returns
        /// the GIBUSER array from the service. Progress goes to the console, but failures are
        /// written through mainForm.Log and the method then returns null. Callers must therefore
        /// handle null for a failed call as well as whatever the service returns for no match.
        /// </summary>
        public GIBUSER[] Test_CheckUser_byIdentifier(frmMain mainForm,string vkn)
        {
            try
            {
                Console.Write("\nCheckUser byIdentifier test...");
                CheckUserRequest req = new CheckUserRequest();
                req.USER = new GIBUSER();
                req.USER.IDENTIFIER = vkn;
                // UNIT is fixed here; Test_CheckUser_byTitle leaves it unset and searches by TITLE
                // instead.
                req.USER.UNIT = "PK";
                req.REQUEST_HEADER = _requestHeader;
                // The response is the user array itself, with no wrapper, so it is returned as is.
                GIBUSER[] resp = _service.CheckUser(req);
                return resp;
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                string s = xmlSerializeObject(ex.Detail);
                // Each field is written as a separate log line, so one fault becomes ten lines in
                // the form's log.
                mainForm.Log("FaultException with RequestFault catched:");
                mainForm.Log("requestError XML:" + s);
                mainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                mainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                mainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                mainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                mainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                mainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                mainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                mainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Faults with no typed detail are logged with their code, reason and full text.
                mainForm.Log("FaultException catched:");
                mainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                mainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                mainForm.Log("FaultException fault message:" + ex.Message);
                mainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                mainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Any other exception is logged with its full ToString, stack trace included.
                mainForm.Log("Exception catched:");
                mainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                mainForm.Log("Exception message:" + ex.ToString());
            }
            // Reached only after one of the catch blocks; success has already returned from inside
            // the try.
            return null;
        }

        /// <summary>
        /// Looks users up by TITLE alone and prints how many the service returned. Unlike the
        /// identifier lookup, it reports failures to the console and returns nothing.
        /// </summary>
        public void Test_CheckUser_byTitle(string title)
        {
            try
            {
                Console.Write("\nCheckUser byTitle test...");
                CheckUserRequest req = new CheckUserRequest();
                req.USER = new GIBUSER();
                // Only TITLE is set on the search user; IDENTIFIER and UNIT are left at their
                // defaults.
                req.USER.TITLE = title;
                req.REQUEST_HEADER = _requestHeader;
                GIBUSER[] resp = _service.CheckUser(req);
                // A null response would make LINQ's Count throw ArgumentNullException, which the
                // generic catch reports.
                Console.WriteLine("{0} adet, OK", resp.Count());
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Fault detail is dumped as XML first, then as separate fields.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed with their full text.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Downloads the user list in the XML variant of GetUserListBinary and saves the raw bytes
        /// as GetUserListBinary_xml.zip in _path, replacing any earlier file. The bytes are written
        /// exactly as received; nothing here unpacks or checks them.
        /// </summary>
        public void Test_GetUserListBinary_XML()
        {
            try
            {
                Console.Write("\nGetUserListBinary XML test...");
                GetUserListBinaryRequest req = new GetUserListBinaryRequest();
                // TYPE is the only difference from Test_GetUserListBinary_CSV apart from the
                // output file name.
                req.TYPE = GetUserListBinaryRequestTYPE.XML;
                req.REQUEST_HEADER = _requestHeader;
                GetUserListBinaryResponse resp = _service.GetUserListBinary(req);
                // resp.Item.Value holds the binary payload as a byte array. A missing Item makes
                // this line throw NullReferenceException, which the generic catch reports.
                byte[] bytes = resp.Item.Value;
                // File.WriteAllBytes creates or overwrites the file in one step, so a failed later
                // download does not touch an earlier file.
                File.WriteAllBytes(Path.Combine(_path, "GetUserListBinary_xml.zip"), bytes);
                Console.WriteLine("{0} bytes, OK", bytes.Length);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed service fault; the file is not written in this case because the
                // exception comes before WriteAllBytes.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // An I/O error while writing the file also ends up here, after the download itself
                // has succeeded.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Same call as Test_GetUserListBinary_XML with TYPE CSV, saved under its own file name, so
        /// the two downloads can sit side by side in _path.
        /// </summary>
        public void Test_GetUserListBinary_CSV()
        {
            try
            {
                Console.Write("\nGetUserListBinary CSV test...");
                GetUserListBinaryRequest req = new GetUserListBinaryRequest();
                req.TYPE = GetUserListBinaryRequestTYPE.CSV;
                req.REQUEST_HEADER = _requestHeader;
                GetUserListBinaryResponse resp = _service.GetUserListBinary(req);
                byte[] bytes = resp.Item.Value;
                // Overwrites any earlier GetUserListBinary_csv.zip in the startup folder.
                File.WriteAllBytes(Path.Combine(_path, "GetUserListBinary_csv.zip"), bytes);
                Console.WriteLine("{0} bytes, OK", bytes.Length);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field like the other console tests.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions, including file write errors, are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }


        /// <summary>
        /// Builds sample invoices with CreateInvoiceTypeTestObject, serializes each to UTF-8 XML
        /// and sends them all in one SendInvoice request. There is no catch, so any fault or
        /// exception, such as a missing default.xslt while the samples are built, goes straight to
        /// the caller.
        /// </summary>
        public void Test_SendInvoice_multiple_from_class()
        {
            Console.Write("\nSendInvoice multiple created invoices test...");
            // The serial "ZALMEZO" and a counter starting at 100 make up each sample invoice
            // number, as the comment inside CreateInvoiceTypeTestObject describes.
            List<InvoiceType> invoiceTypes = CreateInvoiceTypeTestObject("ZALMEZO", 100, 10);

            List<INVOICE> invoices = new List<INVOICE>();
            foreach (InvoiceType invoiceType in invoiceTypes)
            {
                // SerializeF turns the UBL object into XML text; its UTF-8 bytes are exactly what
                // the service receives as CONTENT.
                string str = invoiceType.SerializeF();
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);

                INVOICE invoice = new INVOICE();
                // ID and UUID are copied from the UBL document, so the envelope and its content
                // name the same invoice.
                invoice.ID = invoiceType.ID.Value;
                invoice.UUID = invoiceType.UUID.Value;
                // Where(...).First() picks the first party identification whose schemeID is "VKN".
                // First throws InvalidOperationException when a party has none, which here ends
                // the whole send because nothing catches it.
                invoice.HEADER = new INVOICEHEADER()
                {
                    SENDER = invoiceType.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                    FROM = "urn:mail:defaultgb@edmbilisim.com.tr",
                    RECEIVER = invoiceType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                    TO = "urn:mail:defaultgb@edmbilisim.com.tr"
                };
                // XmlSerializer writes a byte array as base64 text, so the raw UTF-8 bytes are
                // placed here without any encoding step in this method.
                invoice.CONTENT = new base64Binary() { Value = bytes };
                invoices.Add(invoice);
            }

            SendInvoiceRequest req = new SendInvoiceRequest();
            req.REQUEST_HEADER = _requestHeader;
            // The request-level RECEIVER is taken from the first invoice only; the headers of the
            // other invoices in the batch are not consulted for it.
            req.RECEIVER = new SendInvoiceRequestRECEIVER() { vkn = invoices[0].HEADER.RECEIVER, alias = invoices[0].HEADER.TO };
            req.INVOICE = invoices.ToArray();
            // The response is not examined beyond the call returning; "OK" only means no exception
            // was thrown.
            SendInvoiceResponse resp = _service.SendInvoice(req);
            Console.WriteLine("OK");
        }
        /// <summary>
        /// Sends one UBL file exactly as it is stored on disk. The file is deserialized only to
        /// copy its ID, UUID and VKN identifiers into the envelope; CONTENT carries the original
        /// bytes, not a re-serialization. Nothing is caught, so read, parse and service errors all
        /// reach the caller.
        /// </summary>
        public void Test_SendInvoice_singlefromfile(string ublfilefullpath)
        {

            Console.Write("\nSendInvoice from file test...");
            byte[] bytes = System.IO.File.ReadAllBytes(ublfilefullpath);
            // Encoding.UTF8.GetString keeps a leading byte-order mark as a U+FEFF character at the
            // start of str; the file bytes sent below are unaffected either way.
            string str = System.Text.Encoding.UTF8.GetString(bytes);

            // DeserializeF parses the text back into an InvoiceType, here only so that its
            // identifiers can be read.
            InvoiceType invoiceType = InvoiceType.DeserializeF(str);

            INVOICE invoice = new INVOICE();
            invoice.ID = invoiceType.ID.Value;
            invoice.UUID = invoiceType.UUID.Value;
            invoice.HEADER = new INVOICEHEADER()
            {
                SENDER = invoiceType.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                FROM = "urn:mail:defaultgb@edmbilisim.com.tr",
                RECEIVER = invoiceType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                TO = "urn:mail:defaultpk@edmbilisim.com.tr"
            };
            // The bytes read from disk are sent unchanged, so any formatting or signature already
            // in the file is preserved.
            invoice.CONTENT = new base64Binary() { Value = bytes };
            List<INVOICE> invoices = new List<INVOICE>();
            invoices.Add(invoice);
            SendInvoiceRequest req = new SendInvoiceRequest();
            req.REQUEST_HEADER = _requestHeader;
            // The request receiver comes from the single invoice built above.
            req.RECEIVER = new SendInvoiceRequestRECEIVER() { vkn = invoices[0].HEADER.RECEIVER, alias = invoices[0].HEADER.TO };
            req.INVOICE = invoices.ToArray();
            SendInvoiceResponse resp = _service.SendInvoice(req);
            // INTL_TXN_ID from REQUEST_RETURN is printed so that this send can be matched with the
            // same field in later fault details.
            Console.WriteLine("OK " + resp.REQUEST_RETURN.INTL_TXN_ID.ToString());
        }
        /// <summary>
        /// Batch version of the file-based send. Every path is read, deserialized for its
        /// identifiers and sent in its original bytes in a single request. Errors are reported to
        /// the console instead of being thrown.
        /// </summary>
        public void Test_SendInvoice_multiple(string[] ublfilefullpaths)
        {
            try
            {
                Console.Write("\nSendInvoice multiple invoices test...");
                List<INVOICE> invoices = new List<INVOICE>();
                // A file that cannot be read or parsed stops the loop before the request is built,
                // so nothing from the batch is sent.
                foreach (string ublfilefullpath in ublfilefullpaths)
                {
                    byte[] bytes = System.IO.File.ReadAllBytes(ublfilefullpath);
                    string str = System.Text.Encoding.UTF8.GetString(bytes);

                    InvoiceType invoiceType = InvoiceType.DeserializeF(str);

                    INVOICE invoice = new INVOICE();
                    invoice.ID = invoiceType.ID.Value;
                    invoice.UUID = invoiceType.UUID.Value;
                    invoice.HEADER = new INVOICEHEADER()
                    {
                        SENDER = invoiceType.AccountingSupplierParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                        FROM = "urn:mail:defaultgb@edmbilisim.com.tr",
                        RECEIVER = invoiceType.AccountingCustomerParty.Party.PartyIdentification.Where(t => t.ID.schemeID == "VKN").First().ID.Value,
                        TO = "urn:mail:defaultgb@edmbilisim.com.tr"
                    };
                    invoice.CONTENT = new base64Binary() { Value = bytes };
                    invoices.Add(invoice);
                }

                SendInvoiceRequest req = new SendInvoiceRequest();
                req.REQUEST_HEADER = _requestHeader;
                // An empty path array leaves the list empty, so invoices[0] throws
                // ArgumentOutOfRangeException here, which the generic catch reports.
                req.RECEIVER = new SendInvoiceRequestRECEIVER() { vkn = invoices[0].HEADER.RECEIVER, alias = invoices[0].HEADER.TO };
                req.INVOICE = invoices.ToArray();
                SendInvoiceResponse resp = _service.SendInvoice(req);
                Console.WriteLine("OK");
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Typed faults for the whole batch are reported once; the request carries no
                // per-invoice result on this path.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // File, parse and index errors from the loop above are also printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Builds the UBL invoice for one TFatura, saves a copy as FATURA.XML in the startup folder
        /// and sends it. The service response is returned unchanged. Faults and other exceptions
        /// are not caught here, so the caller has to handle them; this includes a missing XSLT
        /// template file while the invoice is being built.
        /// </summary>
        public  SendInvoiceResponse SendInvoice_single(TFatura fatura)
        {            
            // CreateInvoiceTypeObject returns a list holding exactly one invoice, so the loop body
            // runs once.
            List<InvoiceType> invoiceTypes = CreateInvoiceTypeObject(fatura);
            List<INVOICE> invoices = new List<INVOICE>();
            foreach (InvoiceType invoiceType in invoiceTypes)
            {
                string str = invoiceType.SerializeF();
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
                // Overwrites the FATURA.XML of the previous send, so the file always holds the
                // last invoice built, whether or not sending it succeeds afterwards.
                File.WriteAllBytes(Application.StartupPath + "\\FATURA.XML", bytes);

                INVOICE invoice = new INVOICE();
                invoice.ID = invoiceType.ID.Value;
                invoice.UUID = invoiceType.UUID.Value;
                invoice.HEADER = new INVOICEHEADER();
                // FROM and TO come from the TFatura's GB and PK identifiers instead of the fixed
                // strings the Test_ methods use.
                invoice.HEADER.FROM = fatura.GonderenGBIdentifier;
                invoice.HEADER.TO = fatura.AliciPKIdentifier;
                // Index 0 exists because CreateInvoiceTypeObject gives each party exactly one
                // identification, holding GonderenVKN or AliciVKN respectively.
                invoice.HEADER.SENDER = invoiceType.AccountingSupplierParty.Party.PartyIdentification[0].ID.Value;
                invoice.HEADER.RECEIVER = invoiceType.AccountingCustomerParty.Party.PartyIdentification[0].ID.Value;
                // For e-archive invoices the envelope is flagged EARCHIVE, and TO becomes the
                // buyer's e-mail address whenever AliciEPosta is not "". Because the request
                // RECEIVER below copies HEADER.TO, that e-mail then also becomes the request
                // alias.
                if (fatura.TicariSekli == "EARSIVFATURA")
                {
                    if (fatura.AliciEPosta!="")
                    invoice.HEADER.TO = fatura.AliciEPosta;
                    invoice.HEADER.EARCHIVE = true;
                }

                invoice.CONTENT = new base64Binary() { Value = bytes };
                invoices.Add(invoice);
            }

            SendInvoiceRequest req = new SendInvoiceRequest();
            req.REQUEST_HEADER = _requestHeader;
            // The receiver VKN and alias both come from the envelope header just filled, so they
            // follow the e-archive substitution above.
            req.RECEIVER = new SendInvoiceRequestRECEIVER() { vkn = invoices[0].HEADER.RECEIVER, alias = invoices[0].HEADER.TO };
            req.INVOICE = invoices.ToArray();
            SendInvoiceResponse resp = _service.SendInvoice(req);
            return resp;
        }
        /// <summary>
        /// Lists incoming invoices, headers only, with a fixed invoice ID, a limit of ten and a
        /// 61-day date window. It prints the count and writes the list into text files in _path,
        /// overwriting earlier ones.
        /// </summary>
        public void Test_GetInvoice_byReceivedHeaderonly(bool read_included)
        {
            try
            {
                Console.Write("\nGetInvoice byReceived Headeronly test...");
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "IN";
                // Date strips the time, and adding a day gives midnight at the end of today.
                // Invoices from later today therefore still fall inside the window, which runs
                // from 60 days before today's midnight to tomorrow's midnight.
                invoice_search_key.END_DATE = DateTime.Now.Date.AddDays(1);
                invoice_search_key.END_DATESpecified = true;
                // LIMIT is sent because LIMITSpecified is set to true below; without the flag the
                // value would be left out of the request.
                invoice_search_key.LIMIT = 10;
                invoice_search_key.LIMITSpecified = true;
                // read_included is passed straight through, so the caller decides whether invoices
                // already marked read are listed.
                invoice_search_key.READ_INCLUDED = read_included;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                invoice_search_key.START_DATE = DateTime.Now.Date.AddDays(-60);
                invoice_search_key.START_DATESpecified = true;
                // The fixed ID narrows the search to invoices carrying this number inside the
                // window.
                invoice_search_key.ID = "XEX2015000000002";
                // "Y" asks for header data only, so the returned invoices carry no document
                // content.
                req.HEADER_ONLY = "Y";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                INVOICE[] resp = _service.GetInvoice(req);
                Console.WriteLine("{0} adet, OK", resp.Count());
                StringBuilder builderlist = new StringBuilder();
                StringBuilder builderall = new StringBuilder();
                foreach (INVOICE invoice in resp)
                {
                    // One tab-separated line per invoice. An invoice without HEADER makes this
                    // throw NullReferenceException, which the generic catch reports, and then no
                    // file is written.
                    builderlist.AppendLine("UUID=" + invoice.UUID + "\tID=" + invoice.ID + 
                                                      "\tFROM=" + invoice.HEADER.FROM + 
                                                      "\tTO=" + invoice.HEADER.TO + 
                                                      "\tSUPPLIER=" + invoice.HEADER.SUPPLIER + 
                                                      "\tCUSTOMER=" + invoice.HEADER.CUSTOMER + 
                                                      "\tSENDER=" + invoice.HEADER.SENDER + 
                                                      "\tRECEIVER=" + invoice.HEADER.RECEIVER);
                    builderall.AppendLine("--------------------------------------------------------------------------------------------------------");

                }
                // Encoding.UTF8.GetBytes writes no byte-order mark, so the text files start
                // directly with the first line.
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice byReceived Headeronly - List.txt"), System.Text.Encoding.UTF8.GetBytes(builderlist.ToString()));
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice byReceived Headeronly - Response.txt"), System.Text.Encoding.UTF8.GetBytes(builderall.ToString()));

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions, including file write errors, are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Looks up one incoming invoice by UUID, headers only, and copies the status fields of the
        /// first match into a TStatus. StatusCode "-1" with "Belge Bulunamadı." is returned both
        /// when nothing matches and when the call fails; only the lines written to MainForm.Log
        /// tell the two apart.
        /// </summary>
        public TStatus Zalmezo_GetInvoice_Receive_Status(frmMain MainForm, string UUID)
        {
            TStatus Durum = new TStatus();
            // The defaults stay in place unless a match is found, so callers can test for "-1".
            Durum.StatusCode = "-1";
            Durum.StatusDescription = "Belge Bulunamadı.";
            try
            {

                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "IN";
                invoice_search_key.UUID = UUID;
                invoice_search_key.ID = "";                
                req.HEADER_ONLY = "Y";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                // The shared header carries the session from Zalmezo_Login, which must have run
                // before this.
                req.REQUEST_HEADER = _requestHeader;
                INVOICE[] resp = _service.GetInvoice(req);
                // Only resp[0] is read; any further matches are ignored. A null response would
                // throw here, the generic catch would log it, and the defaults would be returned.
                if (resp.Length != 0)
                {
                    // The service status code is turned into text because TStatus keeps it as a
                    // string.
                    Durum.StatusCode = resp[0].HEADER.GIB_STATUS_CODE.ToString();
                    Durum.StatusDescription = resp[0].HEADER.STATUS_DESCRIPTION;
                    Durum.ResponseCode = resp[0].HEADER.RESPONSE_CODE;
                    Durum.ResponseDescription = resp[0].HEADER.RESPONSE_DESCRIPTION;
                }
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                string s = xmlSerializeObject(ex.Detail);
                // Every log line for this failure starts from a heading that names the UUID, so
                // several failed lookups can be told apart in the form's log.
                MainForm.Log(UUID + " UUID Li Fatura Alımında Hata Oluştu :");
                MainForm.Log("requestError XML:" + s);
                MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are logged under the same UUID heading.
                MainForm.Log(UUID + " UUID Li Fatura Alımında Hata Oluştu :");
                MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("FaultException fault message:" + ex.Message);
                MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                MainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged under the same UUID heading; the default "-1" status
                // is still returned.
                MainForm.Log(UUID + " UUID Li Fatura Alımında Hata Oluştu :");
                MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("Exception message:" + ex.ToString());
            }

            return Durum;
        }
        /// <summary>
        /// Like the header-only received-invoice test, but it asks for full content with
        /// HEADER_ONLY "N". The window is 30 days back to tomorrow's midnight, with a limit of 100,
        /// and it writes its own pair of text files.
        /// </summary>
        public void Test_GetInvoice_byReceivedFull(bool read_included)
        {
            try
            {
                Console.Write("\nGetInvoice byReceived Content test...");
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "IN";
                // Midnight at the end of today, so invoices from later today are still inside the
                // window.
                invoice_search_key.END_DATE = DateTime.Now.Date.AddDays(1);
                invoice_search_key.END_DATESpecified = true;
                // LIMIT 100 is sent because LIMITSpecified is set below.
                invoice_search_key.LIMIT = 100;
                invoice_search_key.LIMITSpecified = true;
                invoice_search_key.READ_INCLUDED = read_included;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                invoice_search_key.START_DATE = DateTime.Now.Date.AddDays(-30);
                invoice_search_key.START_DATESpecified = true;
                invoice_search_key.ID = "BRS2016000000039";
                // "N" returns document content as well as headers, so the reply can be far larger
                // than in the header-only test; the binding's int.MaxValue limits allow for that.
                req.HEADER_ONLY = "N";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                INVOICE[] resp = _service.GetInvoice(req);
                Console.WriteLine("{0} adet, OK", resp.Count());
                StringBuilder builderlist = new StringBuilder();
                StringBuilder builderall = new StringBuilder();
                foreach (INVOICE invoice in resp)
                {
                    // The same tab-separated layout as the header-only test, so both list files
                    // can be compared line for line.
                    builderlist.AppendLine("UUID=" + invoice.UUID + "\tID=" + invoice.ID + 
                "\tFROM=" + invoice.HEADER.FROM + 
                "\tTO=" + invoice.HEADER.TO + 
                "\tSUPPLIER=" + invoice.HEADER.SUPPLIER + 
                "\tCUSTOMER=" + invoice.HEADER.CUSTOMER + 
                "\tSENDER=" + invoice.HEADER.SENDER + 
                "\tRECEIVER=" + invoice.HEADER.RECEIVER);
                    builderall.AppendLine("--------------------------------------------------------------------------------------------------------");

                }
                // Both files are overwritten on each run.
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice byReceived Full - List.txt"), System.Text.Encoding.UTF8.GetBytes(builderlist.ToString()));
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice byReceived Full - Response.txt"), System.Text.Encoding.UTF8.GetBytes(builderall.ToString()));
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Fetches incoming invoices with content between IlkTarih and SonTarih, with no limit.
        /// Whether read invoices are included follows the form's chkUnRead checkbox. It returns the
        /// service's array, or the empty array set up front when the call fails; failures are
        /// logged through MainForm.Log.
        /// </summary>
        public INVOICE[] Zalmezo_GetInvoice_Receive(frmMain MainForm, DateTime IlkTarih, DateTime SonTarih)
        {
            // Starting with an empty array means a failed call returns zero invoices instead of
            // null.
            INVOICE[] resp = new INVOICE[0];
            try
            {
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "IN";
                // Both dates are sent exactly as the caller passes them, time of day included; no
                // day is added here as the Test_ methods do.
                invoice_search_key.END_DATE = SonTarih;
                invoice_search_key.END_DATESpecified = true;
                // With LIMITSpecified false, XmlSerializer leaves LIMIT out of the request
                // entirely.
                invoice_search_key.LIMITSpecified = false;
                // A checked chkUnRead sends READ_INCLUDED false, and an unchecked one sends true.
                // READ_INCLUDEDSpecified is true in both branches, so the flag is always sent.
                if (!MainForm.chkUnRead.Checked)
                {
                    invoice_search_key.READ_INCLUDED = true;
                    invoice_search_key.READ_INCLUDEDSpecified = true;
                }
                else
                {
                    invoice_search_key.READ_INCLUDED = false;
                    invoice_search_key.READ_INCLUDEDSpecified = true;
                }
                invoice_search_key.START_DATE = IlkTarih;
                invoice_search_key.START_DATESpecified = true;
                req.HEADER_ONLY = "N";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                // On success the empty default is replaced with whatever the service returned.
                resp = _service.GetInvoice(req);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                string s = xmlSerializeObject(ex.Detail);
                // Each failure is logged under one heading, followed by the detail lines.
                MainForm.Log("Fatura Alımında Hata Oluştu :");
                MainForm.Log("requestError XML:" + s);
                MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are logged under the same heading.
                MainForm.Log("Fatura Alımında Hata Oluştu :");
                MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("FaultException fault message:" + ex.Message);
                MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                MainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged, and the empty default array is returned.
                MainForm.Log("Fatura Alımında Hata Oluştu :");
                MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("Exception message:" + ex.ToString());
            }
            return resp;
        }
        /// <summary>
        /// Fetches one incoming invoice by UUID with full content in the form chosen by Tip, read
        /// ones included. It returns the service's array, or an empty array after a logged failure.
        /// </summary>
        public INVOICE[] Zalmezo_GetInvoice_Receive_File(frmMain MainForm, string sUUID, INVOICE_CONTENT_TYPE Tip)
        {
            INVOICE[] resp = new INVOICE[0];
            
            try
            {
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "IN";
                // Only the UUID and direction narrow the search; no date window is sent, because
                // the Specified flags for the dates stay false.
                invoice_search_key.UUID = sUUID;                
                invoice_search_key.LIMITSpecified = false;  
                invoice_search_key.READ_INCLUDED = true;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                req.HEADER_ONLY = "N";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                // INVOICE_CONTENT_TYPE is passed through unchanged from the caller, so the caller
                // chooses the form of the returned content.
                req.INVOICE_CONTENT_TYPE = Tip;
                resp = _service.GetInvoice(req);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Failures are logged and the empty default array is returned.
                string s = xmlSerializeObject(ex.Detail);
                MainForm.Log("Fatura Alımında Hata Oluştu :");
                MainForm.Log("requestError XML:" + s);
                MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are logged under the same heading.
                MainForm.Log("Fatura Alımında Hata Oluştu :");
                MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("FaultException fault message:" + ex.Message);
                MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                MainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged under the same heading.
                MainForm.Log("Fatura Alımında Hata Oluştu :"); 
                MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("Exception message:" + ex.ToString());
            }
            return resp;
        }
        /// <summary>
        /// Despite its prefix it behaves like the console Test_ methods. It lists outgoing
        /// invoices, headers only, with a fixed ID, a limit of ten and a 31-day window, then prints
        /// the count and writes two text files in _path.
        /// </summary>
        public void Zalmezo_GetInvoice_bySentHeaderonly(bool read_included)
        {
            try
            {
                Console.Write("\nGetInvoice sent content Headeronly only...");
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // "OUT" selects invoices this account sent; the received-invoice methods use "IN".
                invoice_search_key.DIRECTION = "OUT";
                // Midnight at the end of today, 30 days back for the start.
                invoice_search_key.END_DATE = DateTime.Now.Date.AddDays(1);
                invoice_search_key.END_DATESpecified = true;
                invoice_search_key.LIMIT = 10;
                invoice_search_key.LIMITSpecified = true;
                invoice_search_key.READ_INCLUDED = read_included;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                invoice_search_key.START_DATE = DateTime.Now.Date.AddDays(-30);
                invoice_search_key.START_DATESpecified = true;
                invoice_search_key.ID = "XEX2015000000002";
                // Headers only, so no document content is returned.
                req.HEADER_ONLY = "Y";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                INVOICE[] resp = _service.GetInvoice(req);
                Console.WriteLine("{0} adet, OK", resp.Count());
                StringBuilder builderlist = new StringBuilder();
                StringBuilder builderall = new StringBuilder();
                foreach (INVOICE invoice in resp)
                {
                    // The same tab-separated layout as the received-invoice lists.
                    builderlist.AppendLine("UUID=" + invoice.UUID + "\tID=" + invoice.ID +
                                                      "\tFROM=" + invoice.HEADER.FROM +
                                                      "\tTO=" + invoice.HEADER.TO +
                                                      "\tSUPPLIER=" + invoice.HEADER.SUPPLIER +
                                                      "\tCUSTOMER=" + invoice.HEADER.CUSTOMER +
                                                      "\tSENDER=" + invoice.HEADER.SENDER +
                                                      "\tRECEIVER=" + invoice.HEADER.RECEIVER);
                    builderall.AppendLine("--------------------------------------------------------------------------------------------------------");

                }
                // Both files are overwritten on each run.
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice sent content Headeronly only - List.txt"), System.Text.Encoding.UTF8.GetBytes(builderlist.ToString()));
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice sent content Headeronly only - Response.txt"), System.Text.Encoding.UTF8.GetBytes(builderall.ToString()));
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Lists outgoing invoices with full content, with a fixed ID and a limit of ten. No date
        /// window is sent, and READ_INCLUDED is sent as true. It writes its own pair of text files
        /// in _path.
        /// </summary>
        public void Test_GetInvoice_bySentFull(bool read_included)
        {
            try
            {
                Console.Write("\nGetInvoice bySent Content test...");
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                invoice_search_key.DIRECTION = "OUT";
                // LIMIT 10 is sent because LIMITSpecified is set to true.
                invoice_search_key.LIMIT = 10;
                invoice_search_key.LIMITSpecified = true;
                invoice_search_key.READ_INCLUDED = true;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                invoice_search_key.ID = "XEX2015000000002";
                // "N" returns full content for every match.
                req.HEADER_ONLY = "N";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                INVOICE[] resp = _service.GetInvoice(req);
                Console.WriteLine("{0} adet, OK", resp.Count());
                StringBuilder builderlist = new StringBuilder();
                StringBuilder builderall = new StringBuilder();
                foreach (INVOICE invoice in resp)
                {
                    // The same tab-separated layout as the other list files.
                    builderlist.AppendLine("UUID=" + invoice.UUID + "\tID=" + invoice.ID +
                "\tFROM=" + invoice.HEADER.FROM +
                "\tTO=" + invoice.HEADER.TO +
                "\tSUPPLIER=" + invoice.HEADER.SUPPLIER +
                "\tCUSTOMER=" + invoice.HEADER.CUSTOMER +
                "\tSENDER=" + invoice.HEADER.SENDER +
                "\tRECEIVER=" + invoice.HEADER.RECEIVER);
                    builderall.AppendLine("--------------------------------------------------------------------------------------------------------");

                }
                // Both files are overwritten on each run.
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice bySent Full - List.txt"), System.Text.Encoding.UTF8.GetBytes(builderlist.ToString()));
                File.WriteAllBytes(Path.Combine(_path, "GetInvoice bySent Full - Response.txt"), System.Text.Encoding.UTF8.GetBytes(builderall.ToString()));

            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Fetches one outgoing invoice by its ID, EFaturaKodu, with full content in the form
        /// chosen by Tip, read ones included. It returns the service's array, or an empty array
        /// after a failure is logged under a heading naming EFaturaKodu.
        /// </summary>
        public INVOICE[] Zalmezo_GetInvoice_Send(frmMain MainForm,string EFaturaKodu, INVOICE_CONTENT_TYPE Tip)
        {
            INVOICE[] resp = new INVOICE[0];
            try
            {
                GetInvoiceRequest req = new GetInvoiceRequest();
                GetInvoiceRequestINVOICE_SEARCH_KEY invoice_search_key = new GetInvoiceRequestINVOICE_SEARCH_KEY();
                // "OUT" with ID as the key; no date window or limit is sent.
                invoice_search_key.DIRECTION = "OUT";             
                invoice_search_key.LIMITSpecified = false;
                invoice_search_key.READ_INCLUDED = true;
                invoice_search_key.READ_INCLUDEDSpecified = true;
                invoice_search_key.ID = EFaturaKodu;
                req.HEADER_ONLY = "N";
                req.INVOICE_SEARCH_KEY = invoice_search_key;
                req.REQUEST_HEADER = _requestHeader;
                // The content form is passed through unchanged from the caller.
                req.INVOICE_CONTENT_TYPE = Tip;
                resp = _service.GetInvoice(req);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Failures are logged and the empty default array is returned.
                string s = xmlSerializeObject(ex.Detail);
                MainForm.Log(EFaturaKodu + " Kodlu Faturaya Ait Görüntü Alınırken Hata :");
                MainForm.Log("requestError XML:" + s);
                MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are logged under the same heading.
                MainForm.Log(EFaturaKodu + " Kodlu Faturaya Ait Görüntü Alınırken Hata :");
                MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("FaultException fault message:" + ex.Message);
                MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                MainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged under the same heading.
                MainForm.Log(EFaturaKodu + " Kodlu Faturaya Ait Görüntü Alınırken Hata :"); 
                MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("Exception message:" + ex.ToString());
            }
            return resp;
        }

        /// <summary>
        /// Queries the status of two fixed invoices, first by ID and then by UUID, and prints each
        /// status with its description. Both calls share one try, so a failure on the first means
        /// the second is never attempted.
        /// </summary>
        public void Test_GetInvoiceStatus()
        {
            try
            {
                Console.Write("\nGetInvoiceStatus test...");
                // Only ID is set on the INVOICE, so the service has to find the invoice by number.
                GetInvoiceStatusRequest req = new GetInvoiceStatusRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new INVOICE()
                    {
                        ID = "GID2013000000069"
                    }
                };
                GetInvoiceStatusResponse resp = _service.GetInvoiceStatus(req);
                // A missing INVOICE_STATUS in the response throws NullReferenceException here,
                // which the generic catch reports.
                Console.WriteLine("OK {0} ({1})", resp.INVOICE_STATUS.STATUS, resp.INVOICE_STATUS.STATUS_DESCRIPTION);
                // req is replaced with a new request that names the invoice by UUID only; both
                // requests carry the same shared header.
                req = new GetInvoiceStatusRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new INVOICE()
                    {
                        UUID = "662B1FFE-05FB-44B6-9BE6-79BCBD24AEFE"
                    }
                };
                resp = _service.GetInvoiceStatus(req);
                Console.WriteLine("OK {0} ({1})", resp.INVOICE_STATUS.STATUS, resp.INVOICE_STATUS.STATUS_DESCRIPTION);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Queries the status of one invoice by its ID, EFaturaKodu, and returns the raw response.
        /// It returns null when a failure was caught and logged. BelgeKodu is only used in the log
        /// heading, so it can be whatever document code the caller wants to see there.
        /// </summary>
        public GetInvoiceStatusResponse Zalmezo_GetInvoiceStatus(string BelgeKodu,string EFaturaKodu,frmMain MainForm)
        {
            GetInvoiceStatusResponse resp = null;
            try
            {
                // Only ID is set, so the invoice is identified by number.
                GetInvoiceStatusRequest req = new GetInvoiceStatusRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    INVOICE = new INVOICE()
                    {
                        ID = EFaturaKodu
                    }
                };
                // On success resp replaces the null default.
                resp = _service.GetInvoiceStatus(req);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // Failures are logged under a heading naming BelgeKodu, then null is returned.
                string s = xmlSerializeObject(ex.Detail);
                MainForm.Log(BelgeKodu + " Kodlu Belgeye Ait Durum Dorgulanırken Hata :");
                MainForm.Log("requestError XML:" + s);
                MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are logged under the same heading.
                MainForm.Log(BelgeKodu + " Kodlu Belgeye Ait Durum Dorgulanırken Hata :");
                MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("FaultException fault message:" + ex.Message);
                MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                MainForm.Log("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are logged under the same heading.
                MainForm.Log(BelgeKodu + " Kodlu Belgeye Ait Durum Dorgulanırken Hata :"); 
                MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                MainForm.Log("Exception message:" + ex.ToString());
            }
            return resp;
        }

        /// <summary>
        /// Marks the invoices with the given IDs as READ in one request. Nothing is printed on
        /// success; failures are printed to the console.
        /// </summary>
        public void Test_MarkInvoice_asRead(string[] ids)
        {
            try
            {
                // One INVOICE per ID, in the same order. An empty ids array gives an empty INVOICE
                // array, which is still sent.
                INVOICE[] invoices = new INVOICE[ids.Length];
                // The bound i <= Length - 1 is the same as i < Length; with zero IDs the test is 0
                // <= -1, so the loop body never runs.
                for (int i = 0; i <= (ids.Length - 1); i++)
                {
                    invoices[i] = new INVOICE() { ID = ids[i] };
                }
                // valueSpecified must be true, or XmlSerializer leaves value out and the MARK
                // carries no READ or UNREAD choice.
                MarkInvoiceRequest req = new MarkInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.READ,
                        INVOICE = invoices
                    }
                };
                MarkInvoiceResponse resp = _service.MarkInvoice(req);
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions, including a null ids argument, are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }

        /// <summary>
        /// Marks three fixed invoice IDs as UNREAD in one request and prints "OK" when the call
        /// returns.
        /// </summary>
        public void Test_MarkInvoice_asUnread()
        {
            try
            {
                Console.Write("\nMarkInvoice Unread test...");
                // The same request shape as the READ test; only the MARK value and the hard-coded
                // IDs differ.
                MarkInvoiceRequest req = new MarkInvoiceRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    MARK = new MarkInvoiceRequestMARK()
                    {
                        valueSpecified = true,
                        value = MarkInvoiceRequestMARKValue.UNREAD,
                        INVOICE = new INVOICE[]
             {
                 new INVOICE() { ID = "ZALMEZO2015000000039" },
                 new INVOICE() { ID = "ZALMEZO2015000000038" },
                 new INVOICE() { ID = "ZALMEZO2015000000037" }
             }
                    }
                };
                MarkInvoiceResponse resp = _service.MarkInvoice(req);
                Console.WriteLine("OK");
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        
        /// <summary>
        /// Answers one incoming invoice, identified by UUID. REDKABUL equal to "KABUL", exact and
        /// case-sensitive, sends an acceptance with no description. Any other value, including
        /// "RED" or "", sends a rejection whose single description line is Aciklama. It returns the
        /// service response, or null after a failure that was logged with REDKABUL in the heading.
        /// </summary>
        public SendInvoiceResponseWithServerSignResponse Zalmezo_SendInvoiceResponse(frmMain MainForm, string sUUID, string REDKABUL, string Aciklama)
        {
            // Declared outside both branches so that either branch can build the request.
            SendInvoiceResponseWithServerSignRequest req = null;
            SendInvoiceResponseWithServerSignResponse resp = null;
            if (REDKABUL == "KABUL")
                
            {
                try
                {
                    // The acceptance request sets STATUS and the invoice UUID only; DESCRIPTION is
                    // left unset.
                    req = new SendInvoiceResponseWithServerSignRequest()
                    {
                        REQUEST_HEADER = _requestHeader,
                        STATUS = "KABUL",
                        INVOICE = new INVOICE[]
                {
                    new INVOICE()
                    {
                        // Only UUID identifies the invoice; ID is left empty.
                        UUID = sUUID
                    }
                }
                    };
                    // On success resp replaces the null default.
                    resp = _service.SendInvoiceResponseWithServerSign(req);
                   
                }
                catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
                {
                    // Failures are logged under a heading naming the UUID and the answer being
                    // sent.
                    string s = xmlSerializeObject(ex.Detail);
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("requestError XML:" + s);
                    MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                    MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                    MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                    MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                    MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                    MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                    MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                    MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
                }
                catch (System.ServiceModel.FaultException ex)
                {
                    // Untyped faults are logged under the same heading.
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                    MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                    MainForm.Log("FaultException fault message:" + ex.Message);
                    MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                    MainForm.Log("FaultException :" + ex.ToString());
                }
                catch (System.Exception ex)
                {
                    // Other exceptions are logged under the same heading.
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                    MainForm.Log("Exception message:" + ex.ToString());
                }
            }
            else
            {
                try
                {
                    // The rejection sends Aciklama as the only element of DESCRIPTION, so a
                    // multi-line reason arrives as one string.
                    req = new SendInvoiceResponseWithServerSignRequest()
                    {
                        REQUEST_HEADER = _requestHeader,
                        DESCRIPTION = new string[] { Aciklama },
                        STATUS = "RED",
                        INVOICE = new INVOICE[]
                {
                    new INVOICE()
                    {
                        // The invoice is identified by UUID, as in the acceptance branch.
                        UUID = sUUID
                    }
                }
                    };
                    // On success resp replaces the null default.
                    resp = _service.SendInvoiceResponseWithServerSign(req);
                   
                }
                catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
                {
                    // Same logging as the acceptance branch, with REDKABUL in the heading.
                    string s = xmlSerializeObject(ex.Detail);
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("requestError XML:" + s);
                    MainForm.Log("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                    MainForm.Log("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                    MainForm.Log("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                    MainForm.Log("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                    MainForm.Log("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                    MainForm.Log("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                    MainForm.Log("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                    MainForm.Log("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
                }
                catch (System.ServiceModel.FaultException ex)
                {
                    // Untyped faults are logged under the same heading.
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                    MainForm.Log("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                    MainForm.Log("FaultException fault message:" + ex.Message);
                    MainForm.Log("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                    MainForm.Log("FaultException :" + ex.ToString());
                }
                catch (System.Exception ex)
                {
                    // Other exceptions are logged under the same heading.
                    MainForm.Log(sUUID + " UUID Li Gelen Faturaya " + REDKABUL + " Cevabı Verilirken Hata :");
                    MainForm.Log("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                    MainForm.Log("Exception message:" + ex.ToString());
                }
            }
            // Null here means a failure was caught in whichever branch ran.
            return resp;
        }

        /// <summary>
        /// Sends a KABUL answer for a fixed invoice. This test names the invoice by ID, while
        /// Zalmezo_SendInvoiceResponse names it by UUID.
        /// </summary>
        public void Test_SendInvoiceResponseWithServerSign_KABUL()
        {
            try
            {
                Console.Write("\nSendInvoiceResponseWithServerSign for KABUL test...");
                // STATUS "KABUL" with no DESCRIPTION, the same shape as the acceptance branch of
                // Zalmezo_SendInvoiceResponse.
                SendInvoiceResponseWithServerSignRequest req = new SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    STATUS = "KABUL",
                    INVOICE = new INVOICE[]
                {
                    new INVOICE()
                    {
                        ID = "XEX2015000000002"
                    }
                }
                };
                SendInvoiceResponseWithServerSignResponse resp = _service.SendInvoiceResponseWithServerSign(req);
                Console.WriteLine("OK");
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Sends a RED answer with a fixed description line for a fixed invoice UUID and prints
        /// "OK" when the call returns.
        /// </summary>
        public void Test_SendInvoiceResponseWithServerSign_RED()
        {
            try
            {
                Console.Write("\nSendInvoiceResponseWithServerSign for RED test...");
                // The same shape as the rejection branch of Zalmezo_SendInvoiceResponse: STATUS
                // "RED", a one-element DESCRIPTION and the invoice named by UUID.
                SendInvoiceResponseWithServerSignRequest req = new SendInvoiceResponseWithServerSignRequest()
                {
                    REQUEST_HEADER = _requestHeader,
                    DESCRIPTION = new string[] { "Fatura birim kodu bulunamadı: Fatura No: EBD2015000000016 Fatura Reddediliyor." },
                    STATUS = "RED",
                    INVOICE = new INVOICE[]
                {
                    new INVOICE()
                    {
                        UUID = "36755A18-6d5f-4e01-98a4-d5720F4C01b4"
                    }
                }
                };
                SendInvoiceResponseWithServerSignResponse resp = _service.SendInvoiceResponseWithServerSign(req);
                Console.WriteLine("OK");
            }
            catch (System.ServiceModel.FaultException<REQUEST_ERRORType> ex)
            {
                // A typed fault, reported field by field to the console.
                string s = xmlSerializeObject(ex.Detail);
                Console.WriteLine("FaultException with RequestFault catched:");
                Console.WriteLine("requestError XML:" + s);
                Console.WriteLine("requestError CLIENT_TXN_ID:" + ex.Detail.CLIENT_TXN_ID);
                Console.WriteLine("requestError ERROR_CODE:" + ex.Detail.ERROR_CODE);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEX:" + ex.Detail.ERROR_ELEMENT_INDEX);
                Console.WriteLine("requestError ERROR_ELEMENT_INDEXSpecified:" + ex.Detail.ERROR_ELEMENT_INDEXSpecified);
                Console.WriteLine("requestError ERROR_LONG_DES:" + ex.Detail.ERROR_LONG_DES);
                Console.WriteLine("requestError ERROR_SHORT_DES:" + ex.Detail.ERROR_SHORT_DES);
                Console.WriteLine("requestError INTL_TXN_ID:" + ex.Detail.INTL_TXN_ID);
                Console.WriteLine("requestError STACKTRACE:" + ex.Detail.STACKTRACE);
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // Untyped faults are printed with their code, reason and full text.
                Console.WriteLine("FaultException catched:");
                Console.WriteLine("FaultException fault code:" + (ex.Code != null ? ex.Code.ToString() : ""));
                Console.WriteLine("FaultException fault details:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("FaultException fault message:" + ex.Message);
                Console.WriteLine("FaultException fault reason:" + (ex.Reason != null ? ex.Reason.ToString() : ""));
                Console.WriteLine("FaultException :" + ex.ToString());
            }
            catch (System.Exception ex)
            {
                // Other exceptions are printed here.
                Console.WriteLine("Exception catched:");
                Console.WriteLine("Exception data:" + (ex.Data != null ? ex.Data.ToString() : ""));
                Console.WriteLine("Exception message:" + ex.ToString());
            }
        }
        /// <summary>
        /// Turns fault detail into XML text for logging. The serializer is built for
        /// REQUEST_ERRORType whatever the argument's type, so the argument must be a
        /// REQUEST_ERRORType; XmlSerializer throws InvalidOperationException for other types. Every
        /// caller passes ex.Detail from FaultException&lt;REQUEST_ERRORType&gt;. Because it writes
        /// to a StringWriter, the XML declaration states utf-16.
        /// </summary>
        public string xmlSerializeObject(object Object)
        {
            XmlSerializer s = new XmlSerializer(typeof(REQUEST_ERRORType));
            StringWriter writer = new StringWriter();
            s.Serialize(writer, Object);
            return writer.ToString();
        }
        /// <summary>
        /// Builds sample TICARIFATURA invoices from fixed data: one supplier and one customer with
        /// the same identifiers, and a single line of 20000 TRY at 18 percent KDV. Only the invoice
        /// number, the UUIDs and the timestamps differ between them. default.xslt is read from the
        /// current working directory, not from _path, and is embedded in every invoice.
        /// </summary>
        protected List<InvoiceType> CreateInvoiceTypeTestObject(string serial, int startinvoiceserial, int count)
        {
            List<InvoiceType> invoiceTypes = new List<InvoiceType>();

            // One invoice is built per value of i, and i also becomes the numeric tail of the
            // invoice number.
            for (int i = startinvoiceserial; i <= (startinvoiceserial + count); i++)
            {
                // The invoice number is the serial, then the four-digit year, then the counter
                // left-padded to nine digits. For example, "ZALMEZO", the year and 100 give "ZALMEZO" +
                // year + "000000100".
                IDType invoiceId = new IDType() { Value = string.Format("{0}{1}{2}", serial, System.DateTime.Now.Year, i.ToString().PadLeft(9, '0')) };
                // UBLExtensions holds a single empty ExtensionContent, and CopyIndicator false
                // marks each sample as an original rather than a copy.
                var invoice = new InvoiceType()
            {
                UBLExtensions = new UBLExtensionType[1] { new UBLExtensionType() { ExtensionContent = new ExtensionContentType() } },
                UBLVersionID = new UBLVersionIDType() { Value = "2.1" },
                CustomizationID = new CustomizationIDType() { Value = "TR1.2" },
                ProfileID = new ProfileIDType() { Value = "TICARIFATURA" },
                ID = invoiceId,
                CopyIndicator = new CopyIndicatorType() { Value = false },
                UUID = new UUIDType() { Value = Guid.NewGuid().ToString() },
                IssueDate = new IssueDateType() { Value = System.DateTime.Now },
                InvoiceTypeCode = new InvoiceTypeCodeType() { Value = "SATIS" },
                Note = new NoteType[] { new NoteType() 
                                              { 
                                                 // The note text is fixed and identical on every
                                                 // sample invoice.
                                                 Value = @"Ticaret Sicil No.:888376, İşletme Merkezi: ISTANBUL"
                                              } 
                                      },
                DocumentCurrencyCode = new DocumentCurrencyCodeType() { Value = "TRY" },

                Signature = new SignatureType1[] { 
                    new SignatureType1() { 
                        // The signature ID reuses the supplier's VKN under the VKN_TCKN scheme,
                        // and the signatory party repeats it under "VKN". The attachment URI is
                        // "#Signature_" followed by the invoice number, so it changes with each
                        // invoice.
                        ID = new IDType() { schemeID = "VKN_TCKN", Value = "3230512384" }, //Gönderici Vkn
                                    SignatoryParty = new PartyType() { 
                                             PartyIdentification = new PartyIdentificationType[1]{ 
                                                                        new PartyIdentificationType() { 
                                                                            ID = new IDType() { 
                                                                                   schemeID = "VKN",// (Gönderici Vkn) 
                                                                                   Value = "3230512384" } } }, 
                                        PartyName = new PartyNameType() { 
                                                        Name = new NameType1() { 
                                                                 Value = null } }, 
                                        PartyTaxScheme = new PartyTaxSchemeType() 
                                                        { TaxScheme = new TaxSchemeType() { 
                                                             Name = new NameType1() { Value = null } } }, //'şirket ise Vergi Dairesi
                                        PostalAddress = new AddressType() { 
                                                            StreetName = new StreetNameType() { 
                                                                             Value = "Cansızoğlu işhanı No:7/35 Mecidiyeköy"}, //Gönderici Tam Adres
                                                            CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                      Value = "Şişli" }, // 'Gönderici İlçe
                                                            CityName = new CityNameType() { 
                                                                           Value = "İstanbul" }, // 'Gönderici İl
                                                            Country = new CountryType() { 
                                                                        IdentificationCode = new IdentificationCodeType() { Value = "TR" }, 
                                                                        Name = new NameType1() { Value = "Türkiye" } } 
                                                        } 
                                    }, 
                        DigitalSignatureAttachment = new AttachmentType() { 
                                                         ExternalReference = new ExternalReferenceType() { 
                                                                                 URI = new URIType() { 
                                                                                           Value = "#Signature_" + invoiceId.Value } } } }}, 
                AdditionalDocumentReference = new DocumentReferenceType[] { 
                     new DocumentReferenceType() { 
                        // A fresh GUID names the embedded XSLT reference.
                        // File.ReadAllBytes("default.xslt") resolves against the current working
                        // directory and throws FileNotFoundException when the file is absent,
                        // which ends the whole build.
                        ID = new IDType() { Value =  Guid.NewGuid().ToString() }, 
                        IssueDate = new IssueDateType() { Value =  System.DateTime.Now }, 
                                         Attachment = new AttachmentType() { 
                                                          EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType() { 
                                                                                               filename = invoiceId.Value + ".xslt", 
                                                                                               characterSetCode = "UTF-8", 
                                                                                               encodingCode = "Base64", 
                                                                                               mimeCode = "application/xml", 
                                                                                              Value = System.IO.File.ReadAllBytes("default.xslt") } } }}, 
         
                AccountingSupplierParty = new SupplierPartyType() { 
                                              Party = new PartyType() { 
                                                          PartyIdentification = new PartyIdentificationType[3]{ 
                                                              new PartyIdentificationType() { 
                                                                   // The supplier carries three identifications; the
                                                                   // Test_SendInvoice methods find the one with
                                                                   // schemeID "VKN" by scheme, not by position, so
                                                                   // their order does not matter.
                                                                   ID = new IDType() { 
                                                                            schemeID = "VKN", //Gönderici VKN
                                                                            Value = "3230512384" } }, 
                                                              new PartyIdentificationType() { 
                                                                   ID = new IDType() { 
                                                                            schemeID = "MERSISNO", //Gönderici Mersis No
                                                                            Value = "0000000000000000" } }, 
                                                              new PartyIdentificationType() { 
                                                                   ID = new IDType() { 
                                                                            schemeID = "TICARETSICILNO", //Gönderici Ticaret Sicil NO
                                                                            Value = "12345678" } } }, 
                                                          PartyName = new PartyNameType() { 
                                                              Name = new NameType1() { 
                                                                       Value = "ZALMEZO Bilişim Sistemleri ve Danışmanlık Hizmetleri A.Ş."}}, //Gönderici Unvan
                                                          PostalAddress = new AddressType() { 
                                                                              StreetName = new StreetNameType() { 
                                                                                                Value = "Cansızoğlu işhanı No:7/35 Mecidiyeköy"}, //Gönderici Tam Adres
                                                                              CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                                        Value = "Şişli"}, //Gönderici İlçe
                                                                              CityName = new CityNameType() { 
                                                                                             Value = "İstanbul" }, //Gönderici İl
                                                                              Country = new CountryType() { 
                                                                                            IdentificationCode = new IdentificationCodeType() { 
                                                                                                                     Value = "TR" }, 
                                                                                            Name = new NameType1() { 
                                                                                                       Value = "Türkiye"}}}, 
                                                          PartyTaxScheme = new PartyTaxSchemeType() { 
                                                                               TaxScheme = new TaxSchemeType() { 
                                                                                               Name = new NameType1() { 
                                                                                                        Value = "Büyük Mükellefler"}}}, //Gönderici Vergi Dairesi
                                                          WebsiteURI = new WebsiteURIType() { 
                                                                           Value = "www.edmbilisim.com.tr" }, //Gönderici Web Sitesi
                                                          Contact = new ContactType() { 
                                                                        Telephone = new TelephoneType() { 
                                                                                        Value = "+90 111 222 3344"}} 
                                                                    } 
                                            }, 
         
                AccountingCustomerParty = new CustomerPartyType() { 
                                              Party = new PartyType() { 
                                                          PartyIdentification = new PartyIdentificationType[3]{ 
                                                              new PartyIdentificationType() { 
                                                                   // The customer repeats the supplier's identifiers
                                                                   // and name, so the sample sender and receiver VKN
                                                                   // are the same.
                                                                   ID = new IDType() { 
                                                                            schemeID = "VKN", //Alıcı VKN
                                                                            Value = "3230512384" } }, 
                                                              new PartyIdentificationType() { 
                                                                   ID = new IDType() { 
                                                                            schemeID = "MERSISNO", //Alıcı Mersis No
                                                                            Value = "0000000000000000" } }, 
                                                              new PartyIdentificationType() { 
                                                                   ID = new IDType() { 
                                                                            schemeID = "TICARETSICILNO", //Alıcı Ticaret Sicil NO
                                                                            Value = "12345678" } } }, 
                                                          PartyName = new PartyNameType() { 
                                                              Name = new NameType1() { 
                                                                       Value = "ZALMEZO Bilişim Sistemleri ve Danışmanlık Hizmetleri A.Ş."}}, //Alıcı Unvan
                                                          PostalAddress = new AddressType() { 
                                                                              StreetName = new StreetNameType() { 
                                                                                                Value = "Cansızoğlu işhanı No:7/35 Mecidiyeköy"}, //Alıcı Tam Adres
                                                                              CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                                        Value = "Şişli"}, //Alıcı İlçe
                                                                              CityName = new CityNameType() { 
                                                                                             Value = "İstanbul" }, //Alıcı İl
                                                                              Country = new CountryType() { 
                                                                                            IdentificationCode = new IdentificationCodeType() { 
                                                                                                                     Value = "TR" }, 
                                                                                            Name = new NameType1() { 
                                                                                                       Value = "Türkiye"}}}, 
                                                          PartyTaxScheme = new PartyTaxSchemeType() { 
                                                                               TaxScheme = new TaxSchemeType() { 
                                                                                               Name = new NameType1() { 
                                                                                                        Value = "Büyük Mükellefler"}}}, //Alıcı Vergi Dairesi
                                                          WebsiteURI = new WebsiteURIType() { 
                                                                           Value = "www.edmbilisim.com.tr" }, //Alıcı Web Sitesi
                                                          Contact = new ContactType() { 
                                                                        Telephone = new TelephoneType() { 
                                                                                        Value = "+90 111 222 3344"}} 
                                                                    } 
                                            }, 
                TaxTotal = new TaxTotalType[1]{ 
                               new TaxTotalType() { 
                                   // 3600 is 18 percent of 20000 (20000 × 18 / 100). The same
                                   // 20000 and 3600 appear again in the subtotal, in the monetary
                                   // totals (23600 = 20000 + 3600) and on the line, so changing
                                   // one amount means changing all of them to keep the document
                                   // consistent.
                                   TaxAmount = new TaxAmountType() { 
                                                   currencyID = "TRY", Value = 3600M }, //KDV Toplam Tutar
                                   TaxSubtotal = new TaxSubtotalType[1]{ 
                                       new TaxSubtotalType() { 
                                           // The subtotal repeats the full taxable amount and tax,
                                           // since there is only one rate.
                                           TaxableAmount = new TaxableAmountType() { 
                                                           currencyID = "TRY", Value = 20000M }, //Malın KDV Hariç Satırdaki Toplam Tutarı
                                           TaxAmount = new TaxAmountType() { 
                                                           currencyID = "TRY", Value = 3600M }, //Malın Satırdaki KDV Tutarı
                                           CalculationSequenceNumeric = new CalculationSequenceNumericType() { 
                                                                            Value = 1 }, 
                                           Percent = new PercentType1() { 
                                                         Value = 18M }, //Satırdaki KDV Yüzdesi
                                           TaxCategory = new TaxCategoryType() { 
                                                             TaxScheme = new TaxSchemeType() { 
                                                                             Name = new NameType1() { 
                                                                                        Value = "KDV GERCEK" }, 
                                                                             TaxTypeCode = new TaxTypeCodeType() { 
                                                                                               Value = "0015" } } } } } } }, 
                LegalMonetaryTotal = new MonetaryTotalType() { 
                                         LineExtensionAmount = new LineExtensionAmountType() { 
                                                                   currencyID = "TRY", Value = 20000M }, //Malın KDV Hariç Satırlardaki Toplam Tutarı
                                         TaxExclusiveAmount = new TaxExclusiveAmountType() { 
                                                                  currencyID = "TRY", Value = 20000M }, 
                                         TaxInclusiveAmount = new TaxInclusiveAmountType() { 
                                                                  currencyID = "TRY", Value = 23600M }, //Ödenecek KDV Dahil Nihai Tutar
                                         AllowanceTotalAmount = new AllowanceTotalAmountType() { 
                                                                    currencyID = "TRY", Value = 0M }, 
                                         PayableAmount = new PayableAmountType() { 
                                                             currencyID = "TRY", Value = 23600M }//Fatura Toplam Satırlardaki Tutarı
                                     }, 
                                     InvoiceLine = new InvoiceLineType[]{ 
                        new InvoiceLineType() { 
                            // The single line is numbered "1" with quantity 1, so the line amount
                            // equals the unit price of 20000.
                            ID = new IDType() { 
                                     Value = "1" }, 
                            InvoicedQuantity = new InvoicedQuantityType() { 
                                                   unitCode = "NIU", Value = 1M }, //Satırdaki Alınan Miktar
                            LineExtensionAmount = new LineExtensionAmountType() { 
                                                      currencyID = "TRY", Value = 20000M }, //Satırdaki Alınan Ürünün Toplam KDV Hariç Tutarı
                            TaxTotal = new TaxTotalType() { 
                                           TaxAmount = new TaxAmountType() { 
                                                           currencyID = "TRY", Value = 3600M }, 
                                           TaxSubtotal = new TaxSubtotalType[1] { 
                                                          new TaxSubtotalType() { 
                                                              // The line's tax subtotal mirrors the invoice-level
                                                              // one, because the invoice has only this line.
                                                              TaxableAmount = new TaxableAmountType() { 
                                                                                  currencyID = "TRY", Value = 20000M }, //Satırdaki Alınan Ürünün KDV Hariç Tutarı
                                                              TaxAmount = new TaxAmountType() { 
                                                                              currencyID = "TRY", Value = 3600M }, //Satırdaki Alınan Ürünün KDV Tutarı
                                                              CalculationSequenceNumeric = new CalculationSequenceNumericType() { 
                                                                                               Value = 1 }, 
                                                              Percent = new PercentType1() { 
                                                                            Value = 18M }, //Satırdaki Alınan Ürünün KDV Yüzdesi
                                                              TaxCategory = new TaxCategoryType() { 
                                                                                TaxScheme = new TaxSchemeType() { 
                                                                                                Name = new NameType1() { 
                                                                                                           Value = "KDV GERCEK" }, 
                                                                                                TaxTypeCode = new TaxTypeCodeType() { 
                                                                                                                  Value = "0015" } } } } } }, 
                            Item = new ItemType() { 
                                       Name = new NameType1() { 
                                                  Value = "Ürün Bedeli"}}, //Satırdaki Alınan Ürün Adı
                            Price = new PriceType() { 
                                        PriceAmount = new PriceAmountType() { 
                                                          currencyID = "TRY", Value = 20000M } } //Alınan Ürünün KDV Hariç Tutarı
                                    } }}; 
            // LineCountNumeric is read from InvoiceLine.Length, so it is 1 here and follows the
            // array if lines are added.
            invoice.LineCountNumeric = new LineCountNumericType() { Value = invoice.InvoiceLine.Length };
                
            // Each sample invoice is appended in counter order, and the send loop keeps that
            // order.
            invoiceTypes.Add(invoice);
            }

            // The caller turns each invoice into bytes; nothing is written to disk here.
            return invoiceTypes;
        }

        /// <summary>
        /// Maps one TFatura onto a single UBL 2.1 InvoiceType and returns it in a one-element list.
        /// It groups the stock lines' KDV first, then builds the header, parties and tax total
        /// shell, and fills in tax subtotals, lines, references, withholding, the invoice-level
        /// discount and the monetary totals. Amounts are rounded to two decimals as they are
        /// copied, and quantities and unit prices to six. The monetary totals are copied from
        /// TFatura fields, not summed from the lines built here.
        /// </summary>
        protected List<InvoiceType> CreateInvoiceTypeObject(TFatura fatura)
        {
            string Gonderenisim = fatura.GonderenAdi;
            string Gonderensoyisim = fatura.GonderenAdi;
            // Splits the sender name on '-' only when the hyphen is not the first character.
            // "AB-CD" gives first name "AB" and family name "CD"; with no hyphen, or a leading
            // one, both names are the whole text. "AB-CD-EF" gives "AB" and "CD". GonderenAdi must
            // not be null.
            if (fatura.GonderenAdi.IndexOf("-") > 0)
            {
                Gonderenisim = fatura.GonderenAdi.Split(new Char[] { '-' })[0];
                Gonderensoyisim = fatura.GonderenAdi.Split(new Char[] { '-' })[1];
            }
            List<InvoiceType> invoiceTypes = new List<InvoiceType>();
            // Groups the line VAT by rate. Each stock line's base and tax are added into the entry
            // FindKDV returns for that line's rate. kdvList.Count therefore decides how many VAT
            // subtotals the invoice carries, and it sizes the TaxSubtotal array further down.
            TKDVList kdvList = new TKDVList();
            foreach (TStok stok in fatura.StokList)
            {
               // KDVMiktari, the rate, is the grouping key. For example, two lines at rate 18 with
               // bases 100 and 50 and taxes 18 and 9 end up as one entry with base 150 and tax 27.
               TKDV kdv = kdvList.FindKDV(stok.KDV.KDVMiktari);
               kdv.KDVMatrahi += stok.KDV.KDVMatrahi;
               kdv.KDVTutari += stok.KDV.KDVTutari;
            }
            // ProfileID takes TicariSekli, the same value that later picks the XSLT template here
            // and the e-archive handling in SendInvoice_single. The UUID is a new GUID on every
            // call, so building the same TFatura twice gives two different document identities.
            var invoice = new InvoiceType()
            {
                UBLExtensions = new UBLExtensionType[1] { new UBLExtensionType() { ExtensionContent = new ExtensionContentType() } },
                UBLVersionID = new UBLVersionIDType() { Value = "2.1" },
                CustomizationID = new CustomizationIDType() { Value = "TR1.2" },
                ProfileID = new ProfileIDType() { Value = fatura.TicariSekli },
                ID = new IDType() { Value = fatura.EfaturaKodu },
                CopyIndicator = new CopyIndicatorType() { Value = false },
                UUID = new UUIDType() { Value = Guid.NewGuid().ToString() },
                IssueDate = new IssueDateType() { Value = fatura.BelgeTarihi },
                IssueTime = new IssueTimeType() { Value = fatura.BelgeSaati }, 
                InvoiceTypeCode = new InvoiceTypeCodeType() { Value = fatura.FaturaTipi},
                Note = new NoteType[] { new NoteType() { Value = fatura.Aciklama }, new NoteType() { Value = fatura.YaziIle } },
                DocumentCurrencyCode = new DocumentCurrencyCodeType() { Value = "TRY" },

                Signature = new SignatureType1[] { 
                    new SignatureType1() { 
                        // The signature ID is the sender's number under the fixed VKN_TCKN scheme,
                        // whichever kind of number it is.
                        ID = new IDType() { schemeID = "VKN_TCKN", Value = fatura.GonderenVKN }, //Gönderici Vkn
                                    SignatoryParty = new PartyType() { 
                                             PartyIdentification = new PartyIdentificationType[1]{ 
                                                                        new PartyIdentificationType() { 
                                                                            // A number shorter than 11 characters is tagged
                                                                            // "VKN" and any other length "TCKN", so a 10-digit
                                                                            // number gives "VKN" and an 11-digit one "TCKN".
                                                                            // GonderenVKN must not be null, or Length throws.
                                                                            ID = new IDType() { 
                                                                                   schemeID = fatura.GonderenVKN.Length < 11 ? "VKN" : "TCKN",// (Gönderici Vkn) 
                                                                                   Value = fatura.GonderenVKN } } }, 
                                        PartyName = new PartyNameType() { 
                                                        Name = new NameType1() { 
                                                                 Value = null } }, 
                                        PartyTaxScheme = new PartyTaxSchemeType() 
                                                        { TaxScheme = new TaxSchemeType() { 
                                                             Name = new NameType1() { Value = null } } }, //'şirket ise Vergi Dairesi
                                        PostalAddress = new AddressType() { 
                                                            StreetName = new StreetNameType() { 
                                                                             Value = fatura.GonderenCaddeMah}, //Gönderici Tam Adres
                                                            CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                      Value =  fatura.GonderenIlce }, // 'Gönderici İlçe
                                                            CityName = new CityNameType() { 
                                                                           Value = fatura.GonderenIl }, // 'Gönderici İl
                                                            Country = new CountryType() { 
                                                                        IdentificationCode = new IdentificationCodeType() { Value = "TR" }, 
                                                                        Name = new NameType1() { Value = "Türkiye" } } 
                                                        } 
                                    }, 
                        DigitalSignatureAttachment = new AttachmentType() { 
                                                         ExternalReference = new ExternalReferenceType() { 
                                                                                 URI = new URIType() { 
                                                                                           Value = "#Signature_" + fatura.EfaturaKodu } } } }}, 
                AdditionalDocumentReference = new DocumentReferenceType[] { 
                     new DocumentReferenceType() { 
                        // E-archive invoices embed EArsivSablon.Xslt and all others
                        // EFaturaSablon.Xslt, both read from the startup folder. A missing file
                        // throws FileNotFoundException and stops the build; no catch around this
                        // method or SendInvoice_single stops that exception.
                        ID = new IDType() { Value =  Guid.NewGuid().ToString() }, 
                        IssueDate = new IssueDateType() { Value =  System.DateTime.Now }, 
                                         Attachment = new AttachmentType() { 
                                                          EmbeddedDocumentBinaryObject = new EmbeddedDocumentBinaryObjectType() { 
                                                                                               filename = fatura.EfaturaKodu + ".xslt", 
                                                                                               characterSetCode = "UTF-8", 
                                                                                               encodingCode = "Base64", 
                                                                                               mimeCode = "application/xml", 
                                                                                               Value = fatura.TicariSekli == "EARSIVFATURA"? 
                                                                                               System.IO.File.ReadAllBytes(Application.StartupPath + @"\EArsivSablon.Xslt") : 
                                                                                               System.IO.File.ReadAllBytes(Application.StartupPath + @"\EFaturaSablon.Xslt") } } }}, 
         
                AccountingSupplierParty = new SupplierPartyType() { 
                                              Party = new PartyType() { 
                                                          PartyIdentification = new PartyIdentificationType[1]{ 
                                                              new PartyIdentificationType() { 
                                                                   // The supplier has exactly one identification, which
                                                                   // is why SendInvoice_single can read
                                                                   // PartyIdentification[0].
                                                                   ID = new IDType() { 
                                                                       schemeID = fatura.GonderenVKN.Length < 11 ? "VKN" : "TCKN", //Gönderici VKN
                                                                            Value = fatura.GonderenVKN } } }, 
                                                          PartyName = new PartyNameType() { 
                                                              Name = new NameType1() { 
                                                                       Value = fatura.GonderenAdi }}, //Gönderici Unvan
                                                          PostalAddress = new AddressType() { 
                                                                              StreetName = new StreetNameType() { 
                                                                                                Value = fatura.GonderenCaddeMah}, //Gönderici Tam Adres
                                                                              CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                                        Value = fatura.GonderenIlce}, //Gönderici İlçe
                                                                              CityName = new CityNameType() { 
                                                                                             Value = fatura.GonderenIl }, //Gönderici İl
                                                                              Country = new CountryType() { 
                                                                                            IdentificationCode = new IdentificationCodeType() { 
                                                                                                                     Value = "TR" }, 
                                                                                            Name = new NameType1() { 
                                                                                                       Value = "Türkiye"}}}, 
                                                          PartyTaxScheme = new PartyTaxSchemeType() { 
                                                                               TaxScheme = new TaxSchemeType() { 
                                                                                               Name = new NameType1() { 
                                                                                                        Value = fatura.GonderenVD}}}, //Gönderici Vergi Dairesi
                                                          WebsiteURI = new WebsiteURIType() { 
                                                                           Value = fatura.GonderenWeb }, //Gönderici Web Sitesi
                                                          Contact = new ContactType() { 
                                                                        Telephone = new TelephoneType() { 
                                                                                        Value = fatura.GonderenTel}} 
                                                                    } 
                                            }, 
          
                AccountingCustomerParty = new CustomerPartyType() { 
                                              Party = new PartyType() { 
                                                          PartyIdentification = new PartyIdentificationType[1]{ 
                                                              new PartyIdentificationType() { 
                                                                   // The customer also has exactly one identification.
                                                                   // Its PartyName holds AliciAdi only for numbers
                                                                   // shorter than 11 characters; for the others the
                                                                   // name is "", and an 11-digit number gets the Person
                                                                   // block added further down.
                                                                   ID = new IDType() { 
                                                                            schemeID = fatura.AliciVKN.Length < 11 ? "VKN" : "TCKN",  //Alıcı VKN
                                                                            Value = fatura.AliciVKN } }}, 
                                                          PartyName = new PartyNameType() { 
                                                              Name = new NameType1() { 
                                                                Value = fatura.AliciVKN.Length < 11 ? fatura.AliciAdi : ""}}, //Alıcı Unvan
                                                          PostalAddress = new AddressType() { 
                                                                              StreetName = new StreetNameType() { 
                                                                                                Value = fatura.AliciCaddeMah }, //Alıcı Tam Adres
                                                                              CitySubdivisionName = new CitySubdivisionNameType() { 
                                                                                                        Value =  fatura.AliciIlce}, //Alıcı İlçe
                                                                              CityName = new CityNameType() { 
                                                                                             Value = fatura.AliciIl }, //Alıcı İl
                                                                              Country = new CountryType() { 
                                                                                            IdentificationCode = new IdentificationCodeType() { 
                                                                                                                     Value = "TR" }, 
                                                                                            Name = new NameType1() { 
                                                                                                       Value = "Türkiye"}}}, 
                                                          PartyTaxScheme = new PartyTaxSchemeType() { 
                                                                               TaxScheme = new TaxSchemeType() { 
                                                                                               Name = new NameType1() { 
                                                                                                        Value = fatura.AliciVD}}}, //Alıcı Vergi Dairesi
                                                          WebsiteURI = new WebsiteURIType() { 
                                                                           Value = fatura.AliciWeb }, //Alıcı Web Sitesi
                                                          Contact = new ContactType() { 
                                                                        Telephone = new TelephoneType() { Value = fatura.AliciTel },
                                                                        ElectronicMail = new ElectronicMailType() { Value = fatura.AliciEPosta }} 
                                                                    } 
                                            }, 
                TaxTotal = new TaxTotalType[]
                               {
                                   new TaxTotalType() 
                                   { 
                                   // The total KDV is rounded once here. The subtotals are rounded
                                   // separately, so their sum can differ from this value by a cent
                                   // or so.
                                   TaxAmount = new TaxAmountType() { currencyID = "TRY",
                                                                     Value = Math.Round(kdvList.ToplamKDVTutari, 2)}, 
                                   TaxSubtotal = fatura.OtvTutari > 0? new TaxSubtotalType[kdvList.Count + 1]: new TaxSubtotalType[kdvList.Count] }
                               },
                InvoiceLine = new InvoiceLineType[fatura.StokList.Count]
            };

            // An 11-digit sender number adds a Person using the parts split from GonderenAdi at
            // the start of the method.
            if (fatura.GonderenVKN.Length == 11)
            {
                invoice.AccountingSupplierParty.Party.Person = new PersonType();
                invoice.AccountingSupplierParty.Party.Person.FirstName = new FirstNameType();
                invoice.AccountingSupplierParty.Party.Person.FirstName.Value = Gonderenisim;
                invoice.AccountingSupplierParty.Party.Person.FamilyName = new FamilyNameType();
                invoice.AccountingSupplierParty.Party.Person.FamilyName.Value = Gonderensoyisim;
            }
            // The customer's person name comes from fatura.Adi and fatura.SoyAdi, not from
            // AliciAdi.
            if (fatura.AliciVKN.Length == 11)
            {
                invoice.AccountingCustomerParty.Party.Person = new PersonType();
                invoice.AccountingCustomerParty.Party.Person.FirstName = new FirstNameType();
                invoice.AccountingCustomerParty.Party.Person.FirstName.Value = fatura.Adi;
                invoice.AccountingCustomerParty.Party.Person.FamilyName = new FamilyNameType();
                invoice.AccountingCustomerParty.Party.Person.FamilyName.Value = fatura.SoyAdi;
            }
            //Kamu alıcısı için alıcı bilgileri
            if (fatura.AliciType.ToLower() == "kamu" || fatura.AliciType.ToLower() == "2")
            {
                // Taken when AliciType is "kamu" in any letter case, or "2". ToLower needs
                // AliciType to be non-null. The buyer party repeats AliciVKN under the "VKN"
                // scheme and leaves the name, building and district blank.
                invoice.BuyerCustomerParty = new CustomerPartyType();
                invoice.BuyerCustomerParty.Party = new PartyType();
                invoice.BuyerCustomerParty.Party.PartyIdentification = new PartyIdentificationType[1];
                invoice.BuyerCustomerParty.Party.PartyIdentification[0] = new PartyIdentificationType();
                invoice.BuyerCustomerParty.Party.PartyIdentification[0].ID = new IDType();
                invoice.BuyerCustomerParty.Party.PartyIdentification[0].ID.schemeID = "VKN";
                invoice.BuyerCustomerParty.Party.PartyIdentification[0].ID.Value = fatura.AliciVKN;
                invoice.BuyerCustomerParty.Party.PartyName = new PartyNameType();
                invoice.BuyerCustomerParty.Party.PartyName.Name = new NameType1();
                invoice.BuyerCustomerParty.Party.PartyName.Name.Value = "";
                invoice.BuyerCustomerParty.Party.PostalAddress = new AddressType();
                invoice.BuyerCustomerParty.Party.PostalAddress.BuildingName = new BuildingNameType();
                invoice.BuyerCustomerParty.Party.PostalAddress.BuildingName.Value = "";
                invoice.BuyerCustomerParty.Party.PostalAddress.CitySubdivisionName = new CitySubdivisionNameType();
                invoice.BuyerCustomerParty.Party.PostalAddress.CitySubdivisionName.Value = "";
                invoice.BuyerCustomerParty.Party.PostalAddress.CityName = new CityNameType();
                // When AliciIl is "", the sender's city is used instead.
                invoice.BuyerCustomerParty.Party.PostalAddress.CityName.Value = fatura.AliciIl == "" ? fatura.GonderenIl : fatura.AliciIl;
                invoice.BuyerCustomerParty.Party.PostalAddress.Country = new CountryType();
                invoice.BuyerCustomerParty.Party.PostalAddress.Country.Name = new NameType1();
                invoice.BuyerCustomerParty.Party.PostalAddress.Country.Name.Value = "Türkiye";
            }
            //Ödeme bilgileri
            if (ConfigurationManager.AppSettings["GonderenIBAN"] != null)
                if (ConfigurationManager.AppSettings["GonderenIBAN"] != "")
                {
                    // Added only when GonderenIBAN is both present and non-empty; the two nested
                    // tests check the two cases in turn. The payment means code, currency and note
                    // are fixed, and only the account ID comes from the setting.
                    invoice.PaymentMeans = new PaymentMeansType[1];
                    invoice.PaymentMeans[0] = new PaymentMeansType();
                    invoice.PaymentMeans[0].PaymentMeansCode = new PaymentMeansCodeType();
                    invoice.PaymentMeans[0].PaymentMeansCode.Value = "1";
                    invoice.PaymentMeans[0].PayeeFinancialAccount = new FinancialAccountType();
                    invoice.PaymentMeans[0].PayeeFinancialAccount.ID = new IDType();
                    invoice.PaymentMeans[0].PayeeFinancialAccount.ID.Value = ConfigurationManager.AppSettings["GonderenIBAN"];
                    invoice.PaymentMeans[0].PayeeFinancialAccount.CurrencyCode = new CurrencyCodeType();
                    invoice.PaymentMeans[0].PayeeFinancialAccount.CurrencyCode.Value = "TRY";
                    invoice.PaymentMeans[0].PayeeFinancialAccount.PaymentNote = new PaymentNoteType();
                    invoice.PaymentMeans[0].PayeeFinancialAccount.PaymentNote.Value = "Tahsilat";
                }
            //KDV oranlarına göre vergi alt toplamları
            for (int i = 0; i <= (kdvList.Count - 1); i++)
            {
                // One subtotal per KDV group, taken in kdvList order.
                TaxSubtotalType subtotal = new TaxSubtotalType();
                TKDV kdv = kdvList[i];
                subtotal.CalculationSequenceNumeric = new CalculationSequenceNumericType();
                // The sequence numbers start at 1, following the order of the groups in kdvList.
                subtotal.CalculationSequenceNumeric.Value = i + 1;
                subtotal.TaxCategory = new TaxCategoryType();
                subtotal.TaxCategory.TaxScheme = new TaxSchemeType();
                subtotal.TaxCategory.TaxScheme.Name = new NameType1();
                subtotal.TaxCategory.TaxScheme.Name.Value = "KDV GERCEK";
                subtotal.TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType();
                subtotal.TaxCategory.TaxScheme.TaxTypeCode.Value = "0015";
                subtotal.TaxableAmount = new TaxableAmountType();
                // Base, rate and tax are each rounded to two decimals on their own, so a group
                // whose exact tax is 2.675 shows 2.68 under the default to-even rounding of
                // decimals.
                subtotal.TaxableAmount.Value = Math.Round(kdv.KDVMatrahi, 2);
                subtotal.TaxableAmount.currencyID = "TRY";
                subtotal.Percent = new PercentType1();
                subtotal.Percent.Value = Math.Round(kdv.KDVMiktari, 2);
                subtotal.TaxAmount = new TaxAmountType();
                subtotal.TaxAmount.Value = Math.Round(kdv.KDVTutari, 2);
                subtotal.TaxAmount.currencyID = "TRY";
                // A zero rate and a tax that rounds to zero write the same exemption reason and
                // code, so a group meeting both tests simply gets them written twice. For example,
                // a rate of 1 on a base of 0.30 gives tax 0.003, which rounds to 0.00 and takes
                // the exemption even though the rate is not zero.
                if (kdv.KDVMiktari == 0)
                {
                    subtotal.TaxCategory.TaxExemptionReason = new TaxExemptionReasonType() { Value = "Sıfır(0) KDV li Ürün" };
                    subtotal.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCodeType() { Value = "351" };
                }
                if (Math.Round(kdv.KDVTutari, 2) == 0)
                {
                    subtotal.TaxCategory.TaxExemptionReason = new TaxExemptionReasonType() { Value = "Sıfır(0) KDV li Ürün" };
                    subtotal.TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCodeType() { Value = "351" };
                }
                // Slot i of the subtotal array, whose size was set from kdvList.Count when the tax
                // total was created.
                invoice.TaxTotal[0].TaxSubtotal[i] = subtotal;
            }
            if (fatura.OtvTutari > 0)
            {
                // The ÖTV subtotal is built from invoice-level TFatura fields, not by summing the
                // lines. Its taxable amount is IskontoDusTutar and its tax type code is OtvKodu.
                TaxSubtotalType otvSubtotal = new TaxSubtotalType();
                otvSubtotal.TaxCategory = new TaxCategoryType();
                otvSubtotal.TaxCategory.TaxScheme = new TaxSchemeType();
                otvSubtotal.TaxCategory.TaxScheme.Name = new NameType1();
                otvSubtotal.TaxCategory.TaxScheme.Name.Value = "OTV";
                otvSubtotal.TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType();
                otvSubtotal.TaxCategory.TaxScheme.TaxTypeCode.Value = fatura.OtvKodu;
                otvSubtotal.TaxableAmount = new TaxableAmountType();
                otvSubtotal.TaxableAmount.Value = Math.Round(fatura.IskontoDusTutar, 2);
                otvSubtotal.TaxableAmount.currencyID = "TRY";
                otvSubtotal.Percent = new PercentType1();
                otvSubtotal.Percent.Value = Math.Round(fatura.OtvOrani, 2);
                otvSubtotal.TaxAmount = new TaxAmountType();
                otvSubtotal.TaxAmount.Value = Math.Round(fatura.OtvTutari, 2);
                otvSubtotal.TaxAmount.currencyID = "TRY";
                // Index kdvList.Count is the extra slot reserved only when OtvTutari > 0. Both sides use
                // the same test, so this slot exists exactly when it is written.
                invoice.TaxTotal[0].TaxSubtotal[kdvList.Count] = otvSubtotal;
            }

            // Builds one UBL line per stock item in list order. InvoiceLine was sized to
            // StokList.Count when the invoice was created, so every slot is filled here and none
            // stays null. Line IDs count from 1, so the third stock item becomes line "3".
            for (int i = 0; i <= (fatura.StokList.Count - 1); i++)
            {
                var invoiceline = new InvoiceLineType()
                {
                    TaxTotal = new TaxTotalType(),
                };
                TStok stok = fatura.StokList[i];
                invoiceline.ID = new IDType() { Value = (i + 1).ToString() }; //Satırdaki Sıra No
                invoiceline.Item = new ItemType()
                {
                    SellersItemIdentification = new ItemIdentificationType()
                    {
                        ID = new IDType()
                        {
                            Value = stok.UrunKodu // Satırdaki Stok Kodu
                        }
                    },
                    Name = new NameType1()
                    {
                        Value = stok.UrunAdi //Satırdaki Stok Adı
                    }
                };
                // A unit of "NIU" is sent as "C62"; any other unit code passes through unchanged.
                // The quantity keeps six decimals.
                invoiceline.InvoicedQuantity = new InvoicedQuantityType()
                {
                    unitCode = stok.Birimi != "NIU" ? stok.Birimi : "C62", //Satırdaki Miktar Birimi
                    Value = Math.Round(stok.Miktari, 6) //Satırdaki Satın Alınan Miktar
                };
                // The unit price keeps six decimals, so fractional prices survive in the document.
                invoiceline.Price = new PriceType()
                {
                    PriceAmount = new PriceAmountType()
                    {
                        currencyID = "TRY",
                        Value = Math.Round(stok.Fiyati, 6) //Satırdaki Satın Alınan Ürünün Birim Cinsinden Fiyatı
                    }
                };
                // The line amount is computed from the unrounded quantity and price and only then
                // rounded. For example, 2.5 × 3.333 = 8.3325 gives 8.33.
                invoiceline.LineExtensionAmount = new LineExtensionAmountType()
                {
                    currencyID = "TRY",
                    Value = Math.Round(stok.Miktari * stok.Fiyati, 2) //Satırdaki Satın Alınan Ürün Toplam Tutarı
                };
                
                // One AllowanceCharge per TIskonto, in list order. iskonto_sayac tracks the slot
                // because foreach has no index. ChargeIndicator false marks each entry as an
                // allowance, not a charge, in UBL terms.
                if (stok.Iskonto.Count > 0)
                {
                    int iskonto_sayac = 0;
                    invoiceline.AllowanceCharge = new AllowanceChargeType[stok.Iskonto.Count];
                    foreach (TIskonto iskonto in stok.Iskonto)
                    {
                        // The rate keeps four decimals, while the amount and the base it applies
                        // to keep two.
                        invoiceline.AllowanceCharge[iskonto_sayac] = new AllowanceChargeType()
                        {
                            ChargeIndicator = new ChargeIndicatorType()
                            {
                                Value = false
                            },
                            AllowanceChargeReason = new AllowanceChargeReasonType()
                            {
                                Value = ""
                            },
                            MultiplierFactorNumeric = new MultiplierFactorNumericType()
                            {
                                Value = Math.Round(iskonto.IskontoOrani,4)
                            },
                            Amount = new AmountType2()
                            {
                                Value = Math.Round(iskonto.IskontoTutari, 2),
                                currencyID = "TRY"
                            },
                            BaseAmount = new BaseAmountType()
                            {
                                Value = Math.Round(iskonto.IskontonunUygTutar, 2),
                                currencyID = "TRY"
                            }
                        };
                        iskonto_sayac++;
                    }
                }
               
                    invoiceline.TaxTotal.TaxAmount = new TaxAmountType()
                    {
                        currencyID = "TRY",
                        Value = Math.Round(stok.KDV.KDVTutari, 2)//Satırdaki Satın Alınan Ürünün KDV Tutarı
                    };
                    // The line gets a second subtotal slot only when the stock item carries ÖTV;
                    // the same test below fills slot 1, so the slot exists exactly when it is
                    // written.
                    if(stok.OtvTutari>0)
                    invoiceline.TaxTotal.TaxSubtotal = new TaxSubtotalType[2];
                    else
                    invoiceline.TaxTotal.TaxSubtotal = new TaxSubtotalType[1];
                    // Slot 0 always holds the line's KDV, with base, rate and amount each rounded
                    // to two decimals.
                    invoiceline.TaxTotal.TaxSubtotal[0] = new TaxSubtotalType();
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxableAmount = new TaxableAmountType()
                    {
                        currencyID = "TRY",
                        Value = Math.Round(stok.KDV.KDVMatrahi, 2)//Satırdaki Satın Alınan Ürünün KDV Hariç Tutarı
                    };
                    invoiceline.TaxTotal.TaxSubtotal[0].Percent = new PercentType1()
                    {
                        Value = Math.Round(stok.KDV.KDVMiktari, 2) //Satırdaki Satın Alınan Ürünün KDV Yüzdesi
                    };
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxAmount = new TaxAmountType()
                    {
                        currencyID = "TRY",
                        Value = Math.Round(stok.KDV.KDVTutari, 2)//Satırdaki Satın Alınan Ürünün KDV Tutarı
                    };
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory = new TaxCategoryType();
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.Name = new NameType1()
                    {
                        Value = "KDV"
                    };
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxScheme = new TaxSchemeType();
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxScheme.Name = new NameType1()
                    {
                        Value = "KDV" //Tax Adı
                    };
                    invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType()
                    {
                        Value = "0015" //Tax Tip Kodu
                    };
                    // The same double exemption test as the invoice-level subtotals: a zero rate,
                    // or a tax that rounds to zero.
                    if (stok.KDV.KDVMiktari == 0)
                    {
                        invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReason = new TaxExemptionReasonType() { Value = "Sıfır(0) KDV li Ürün" };
                        invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCodeType() { Value = "351" };
                    }
                    if (Math.Round(stok.KDV.KDVTutari, 2) == 0)
                    {
                        invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReason = new TaxExemptionReasonType() { Value = "Sıfır(0) KDV li Ürün" };
                        invoiceline.TaxTotal.TaxSubtotal[0].TaxCategory.TaxExemptionReasonCode = new TaxExemptionReasonCodeType() { Value = "351" };
                    }
                    // The ÖTV subtotal uses the line's KDV base as its taxable amount, with
                    // OtvOrani and OtvTutari for rate and tax and OtvKodu as the tax type code.
                    if (stok.OtvTutari > 0)
                    {
                        invoiceline.TaxTotal.TaxSubtotal[1] = new TaxSubtotalType();
                        
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxableAmount = new TaxableAmountType()
                        {
                            currencyID = "TRY",
                            Value = Math.Round(stok.KDV.KDVMatrahi, 2)//Satırdaki Satın Alınan Ürünün KDV Hariç Tutarı
                        };
                        invoiceline.TaxTotal.TaxSubtotal[1].Percent = new PercentType1()
                        {
                            Value = Math.Round(stok.OtvOrani, 2) //Satırdaki Satın Alınan Ürünün ÖTV Yüzdesi
                        };
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxAmount = new TaxAmountType()
                        {
                            currencyID = "TRY",
                            Value = Math.Round(stok.OtvTutari, 2)//Satırdaki Satın Alınan Ürünün ÖTV Tutarı
                        };
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxCategory = new TaxCategoryType();
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxCategory.TaxScheme = new TaxSchemeType();
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxCategory.TaxScheme.Name = new NameType1()
                        {
                            Value = "OTV" //Tax Adı
                        };
                        invoiceline.TaxTotal.TaxSubtotal[1].TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType()
                        {
                            Value = stok.OtvKodu //Tax Tip Kodu
                        };                        
                    }
                    // Line withholding is added only when TevkifatTutari is positive. Its taxable
                    // amount is the line's KDV amount, not the line's base.
                    if (stok.TevkifatTutari > 0)
                    {
                        invoiceline.WithholdingTaxTotal = new TaxTotalType[1];
                        invoiceline.WithholdingTaxTotal[0] = new TaxTotalType();
                        invoiceline.WithholdingTaxTotal[0].TaxAmount = new TaxAmountType()
                        {
                            currencyID = "TRY",
                            Value = Math.Round(stok.TevkifatTutari, 2)
                        };
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal = new TaxSubtotalType[1];
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0] = new TaxSubtotalType();
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxableAmount = new TaxableAmountType()
                        {
                            currencyID = "TRY",
                            Value = Math.Round(stok.KDV.KDVTutari, 2)//Satırdaki KDV Tutarı
                        };
                        // Math.Round without a mode rounds halves to even, so a TevkifatOrani of
                        // 50.5 gives 50 and 51.5 gives 52 before Convert.ToInt32 makes it an
                        // integer.
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].Percent = new PercentType1()
                        {
                            Value = Convert.ToInt32(Math.Round(stok.TevkifatOrani)) //Satırdaki Tevkifat Oranı
                        };
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxAmount = new TaxAmountType()
                        {
                            currencyID = "TRY",
                            Value = Math.Round(stok.TevkifatTutari, 2)//Satırdaki Tevkifat Tutarı
                        };
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory = new TaxCategoryType();
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme = new TaxSchemeType();
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.Name = new NameType1()
                        {
                            Value = stok.TevkifatAciklama //Tax Adı
                        };
                        invoiceline.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType()
                        {
                            Value = stok.TevkifatKodu //Tax Tip Kodu                            
                        };
                    }
                
                // Stored at position i, matching the line ID i + 1 given above.
                invoice.InvoiceLine[i] = invoiceline;
            }


            // One billing reference per entry in Belgeler, each carrying the document number and
            // date and the fixed type "IADE".
            if(fatura.Belgeler.Count>0)
            { 
                invoice.BillingReference = new BillingReferenceType[fatura.Belgeler.Count];
                for (int i = 0; i < fatura.Belgeler.Count; i++)
                {
                    invoice.BillingReference[i] = new BillingReferenceType();
                    invoice.BillingReference[i].InvoiceDocumentReference = new DocumentReferenceType();
                    invoice.BillingReference[i].InvoiceDocumentReference.ID = new IDType();
                    invoice.BillingReference[i].InvoiceDocumentReference.ID.Value = fatura.Belgeler[i].BelgeKodu; //Eski Faturanın Numarası
                    invoice.BillingReference[i].InvoiceDocumentReference.IssueDate = new IssueDateType();
                    invoice.BillingReference[i].InvoiceDocumentReference.IssueDate.Value = fatura.Belgeler[i].BelgeTarihi; //Eski Faturanın Oluşturulma Tarihi
                    invoice.BillingReference[i].InvoiceDocumentReference.DocumentTypeCode = new DocumentTypeCodeType();
                    invoice.BillingReference[i].InvoiceDocumentReference.DocumentTypeCode.Value = "IADE";
                }
                                
            }
            #region Fatura Boyutsal Bilgiler
            #region Vergi ve KDV Eski Tasarım Şablonu Gelinceye Kadar...
            //Tevkifat Bilgileri
            if (fatura.TevkifatTutari > 0)
            {
                // Invoice-level withholding is added only when TevkifatTutari is positive. Its
                // taxable amount is the rounded total KDV, and its rate goes through the same
                // to-even rounding as on the lines.
                invoice.WithholdingTaxTotal = new TaxTotalType[1] { new TaxTotalType() };
                invoice.WithholdingTaxTotal[0].TaxAmount = new TaxAmountType();
                invoice.WithholdingTaxTotal[0].TaxAmount.Value = Math.Round(fatura.TevkifatTutari, 2);
                invoice.WithholdingTaxTotal[0].TaxAmount.currencyID = "TRY";
                invoice.WithholdingTaxTotal[0].TaxSubtotal = new TaxSubtotalType[1] { new TaxSubtotalType() };
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].CalculationSequenceNumeric = new CalculationSequenceNumericType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].CalculationSequenceNumeric.Value = 1;
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory = new TaxCategoryType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme = new TaxSchemeType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.Name = new NameType1();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.Name.Value = fatura.TevkifatAciklama;
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.TaxTypeCode = new TaxTypeCodeType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxCategory.TaxScheme.TaxTypeCode.Value = fatura.TevkifatKodu; //Boyutsal Tevkifat Kodu
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxableAmount = new TaxableAmountType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxableAmount.Value = Math.Round(kdvList.ToplamKDVTutari, 2);
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxableAmount.currencyID = "TRY";
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].Percent = new PercentType1();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].Percent.Value = Convert.ToInt32(Math.Round(fatura.TevkifatOrani));
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxAmount = new TaxAmountType();
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxAmount.Value = Math.Round(fatura.TevkifatTutari, 2);
                invoice.WithholdingTaxTotal[0].TaxSubtotal[0].TaxAmount.currencyID = "TRY";

            }
            #region iskonto kontrol
            // Taken for any non-zero amount, negative ones included. The multiplier is left at 0,
            // so the discount is given only as an amount and the base it applies to.
            if (fatura.FaturaAltiIskTutar != 0)
            {
                invoice.AllowanceCharge = new AllowanceChargeType[1]{ new AllowanceChargeType()};
                invoice.AllowanceCharge[0].ChargeIndicator = new ChargeIndicatorType();
                invoice.AllowanceCharge[0].ChargeIndicator.Value = false;
                invoice.AllowanceCharge[0].AllowanceChargeReason = new AllowanceChargeReasonType();
                invoice.AllowanceCharge[0].AllowanceChargeReason.Value = "";
                invoice.AllowanceCharge[0].MultiplierFactorNumeric = new MultiplierFactorNumericType();
                invoice.AllowanceCharge[0].MultiplierFactorNumeric.Value = 0M;
                invoice.AllowanceCharge[0].Amount = new AmountType2();
                invoice.AllowanceCharge[0].Amount.Value = Math.Round(fatura.FaturaAltiIskTutar, 2);
                invoice.AllowanceCharge[0].Amount.currencyID = "TRY";
                invoice.AllowanceCharge[0].BaseAmount = new BaseAmountType();
                invoice.AllowanceCharge[0].BaseAmount.Value = Math.Round(fatura.FaturaAltiIskUygTutar, 2);
                invoice.AllowanceCharge[0].BaseAmount.currencyID = "TRY";
            }
            #endregion
            #endregion
            #endregion


            invoice.LegalMonetaryTotal = new MonetaryTotalType();
            invoice.LegalMonetaryTotal.LineExtensionAmount = new LineExtensionAmountType();
            // LineExtensionAmount and TaxExclusiveAmount both take FaturaAltiIskUygTutar, so they
            // always match.
            invoice.LegalMonetaryTotal.LineExtensionAmount.Value = Math.Round(fatura.FaturaAltiIskUygTutar,2);
            invoice.LegalMonetaryTotal.LineExtensionAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.TaxExclusiveAmount = new TaxExclusiveAmountType();
            invoice.LegalMonetaryTotal.TaxExclusiveAmount.Value = Math.Round(fatura.FaturaAltiIskUygTutar,2);
            invoice.LegalMonetaryTotal.TaxExclusiveAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.AllowanceTotalAmount = new AllowanceTotalAmountType();
            // The discount total comes from IskontoTutar and the increase total from
            // ArttirimTutar, each rounded to two decimals and neither recomputed from the lines.
            invoice.LegalMonetaryTotal.AllowanceTotalAmount.Value = Math.Round(fatura.IskontoTutar, 2);
            invoice.LegalMonetaryTotal.AllowanceTotalAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.ChargeTotalAmount = new ChargeTotalAmountType();
            invoice.LegalMonetaryTotal.ChargeTotalAmount.Value = Math.Round(fatura.ArttirimTutar, 2);
            invoice.LegalMonetaryTotal.ChargeTotalAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.TaxInclusiveAmount = new TaxInclusiveAmountType();
            invoice.LegalMonetaryTotal.TaxInclusiveAmount.Value = Math.Round(fatura.IskontoDusKDVliTutar,2); //Matrah+Toplam KDV
            invoice.LegalMonetaryTotal.TaxInclusiveAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.PayableRoundingAmount = new PayableRoundingAmountType();
            // The rounding amount and the payable amount come straight from TFatura, so the
            // document does not check that TaxInclusiveAmount plus rounding equals PayableAmount.
            invoice.LegalMonetaryTotal.PayableRoundingAmount.Value = Math.Round(fatura.YuvarlamaTutari, 2);
            invoice.LegalMonetaryTotal.PayableRoundingAmount.currencyID = "TRY";
            invoice.LegalMonetaryTotal.PayableAmount = new PayableAmountType();
            invoice.LegalMonetaryTotal.PayableAmount.Value = Math.Round(fatura.ToplamTutar,2); //Ödenecek Tutar
            invoice.LegalMonetaryTotal.PayableAmount.currencyID = "TRY";
            // Equals InvoiceLine.Length, since the line array was sized from the same count.
            invoice.LineCountNumeric = new LineCountNumericType() { Value = fatura.StokList.Count }; //Stok Kalemi sayisi
            // One despatch reference per entry in IrsaliyeList, with its document number and date.
            if (fatura.IrsaliyeList.Count > 0)
            {
                invoice.DespatchDocumentReference = new DocumentReferenceType[fatura.IrsaliyeList.Count];
                for (int i = 0; i < fatura.IrsaliyeList.Count; i++)
                {
                    DocumentReferenceType d = new DocumentReferenceType() { ID = new IDType() { Value = fatura.IrsaliyeList[i].BelgeKodu } };
                    d.IssueDate = new IssueDateType();
                    d.IssueDate.Value = fatura.IrsaliyeList[i].BelgeTarihi;
                    invoice.DespatchDocumentReference[i] = d;
                }                
            }
            // An order reference is added only when SiparisNo is neither null nor "";
            // SiparisTarihi then becomes its issue date.
            if (fatura.SiparisNo != null)
            {
                if (fatura.SiparisNo != "")
                {
                    invoice.OrderReference = new OrderReferenceType() { ID = new IDType() { Value = fatura.SiparisNo } };
                    invoice.OrderReference.IssueDate = new IssueDateType();
                    invoice.OrderReference.IssueDate.Value = fatura.SiparisTarihi;                    
                }
            }
            // The list always holds exactly this one invoice, which is why SendInvoice_single's
            // loop runs once.
            invoiceTypes.Add(invoice);
            return invoiceTypes;
        }
    }
}
