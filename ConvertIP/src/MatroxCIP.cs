using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;

using Crestron;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Net.Https;
using Crestron.SimplSharp.Cryptography;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ConvertIP
{
    public class MatroxCIP
    {
        private HttpsClient httpsClient = new HttpsClient();
        private HttpsClientRequest heartbeatRequest = new HttpsClientRequest();
    	private Dictionary<int, string> StatusCodes = new Dictionary<int, string>();        
    	
    	
        public event EventHandler UpdateOnline;
    	public event EventHandler UpdateDevice;
    	public event EventHandler UpdateVideoStream;
    	public event EventHandler UpdateAudioStream;
    	public event EventHandler UpdateError;
    	
    	public string Error;
    	
    	public short gnOnline;
    	private bool gnProcessing;
    	public string gsIPAddress;
    	private string gsUsername;
    	private string gsPassword;    	
    	private string gsCookie;
    	
    	public short nDeviceType;
        public string sVideoStream;
        public short nVideoStreamEnabled;
        public string sAudioStream;
        public short nAudioStreamEnabled;

        public CTimer InitHeartbeat;           
            
        public void CreateCodeDict()
        {            
        	StatusCodes.Clear();
        	StatusCodes.Add(100, "Continue"); //100 Continue, This interim response indicates that the client should continue the request or ignore the response if the request is already finished.
        	StatusCodes.Add(101, "Switching protocols"); //101 Switching protocols, This code is sent in response to an Upgrade request header by the client and indicates the protocol the server is switching to.
        	StatusCodes.Add(102, "Processing"); //102 Processing (WebDAV; RFC 2518), As a WebDAV request may contain many sub-requests involving file operations, it may take a long time to complete the request. This code indicates that the server has received and is processing the request, but no response is available yet. This prevents the client from timing out and assuming the request was lost.
        	StatusCodes.Add(103, "Early Hints"); //103 Early Hints (RFC 8297), Used to return some response headers before final HTTP message.
        	
        	StatusCodes.Add(200, "OK"); //200 OK, Standard response for successful HTTP requests. The actual response will depend on the request method used. In a GET request, the response will contain an entity corresponding to the requested resource. In a POST request, the response will contain an entity describing or containing the result of the action.
        	StatusCodes.Add(201, "Created"); //201 Created, The request has been fulfilled, resulting in the creation of a new resource.
        	StatusCodes.Add(202, "Accepted"); //202 Accepted, The request has been accepted for processing, but the processing has not been completed. The request might or might not be eventually acted upon, and may be disallowed when processing occurs.
        	StatusCodes.Add(203, "Non-Authoritative Information"); //203 Non-Authoritative Information (since HTTP/1.1), The server is a transforming proxy (e.g. a Web accelerator) that received a 200 OK from its origin, but is returning a modified version of the origin's response.
        	StatusCodes.Add(204, "No Content"); //204 No Content, The server successfully processed the request and is not returning any content.
			StatusCodes.Add(205, "Reset Content"); //205 Reset Content, The server successfully processed the request, but is not returning any content. Unlike a 204 response, this response requires that the requester reset the document view.
			StatusCodes.Add(206, "Partial Content"); //206 Partial Content (RFC 7233), The server is delivering only part of the resource (byte serving) due to a range header sent by the client.
			StatusCodes.Add(207, "Multi-Status"); //207 Multi-Status (WebDAV; RFC 4918), The message body that follows is by default an XML message and can contain a number of separate response codes, depending on how many sub-requests were made.
			StatusCodes.Add(208, "Already Reported"); //208 Already Reported, (WebDAV; RFC 5842), The members of a DAV binding have already been enumerated in a preceding part of the (multistatus) response, and are not being included again.
			StatusCodes.Add(226, "IM Used"); //226 IM Used, (RFC 3229), The server has fulfilled a request for the resource, and the response is a representation of the result of one or more instance-manipulations applied to the current instance.
        	
        	StatusCodes.Add(300, "Multiple Choices"); //300 Multiple Choices, Indicates multiple options for the resource from which the client may choose (via agent-driven content negotiation). For example, this code could be used to present multiple video format options, to list files with different filename extensions, or to suggest word-sense disambiguation.
        	StatusCodes.Add(301, "Moved Permanently"); //301 Moved Permanently, This and all future requests should be directed to the given URI.
        	StatusCodes.Add(302, "Found"); //302 Found (Previously "Moved temporarily"), This is an example of industry practice contradicting the standard. The HTTP/1.0 specification (RFC 1945) required the client to perform a temporary redirect (the original describing phrase was "Moved Temporarily"), but popular browsers implemented 302 with the functionality of a 303 See Other. Therefore, HTTP/1.1 added status codes 303 and 307 to distinguish between the two behaviours. However, some Web applications and frameworks use the 302 status code as if it were the 303.
        	StatusCodes.Add(303, "See Other"); //303 See Other (since HTTP/1.1), The response to the request can be found under another URI using a GET method. When received in response to a POST (or PUT/DELETE), the client should presume that the server has received the data and should issue a redirect with a separate GET message.
        	StatusCodes.Add(304, "Not Modified"); // 304 Not Modified Indicates that the resource has not been modified since the version specified by the request headers If-Modified-Since or If-Match. This means that there is no need to retransmit the resource, since the client still has a previously-downloaded copy.
        	StatusCodes.Add(305, "Use Proxy"); // 305 Use Proxy (since HTTP/1.1), The requested resource is available only through a proxy, the address for which is provided in the response. For security reasons, many HTTP clients (such as Mozilla Firefox and Internet Explorer) do not obey this status code.
        	StatusCodes.Add(306, "Switch Proxy"); // 306 Switch Proxy No longer used.
			StatusCodes.Add(307, "Temporary Redirect"); // 307 Temporary Redirect (since HTTP/1.1), In this occasion, the request should be repeated with another URI, but future requests can still use the original URI. 303, contrary to 307, the request can not be repeated with another URI, and absolutely has to be using the GET method.
			StatusCodes.Add(308, "Permanent Redirect"); // 308 Permanent Redirect (RFC 7238), The request, and all future requests should be repeated using another URI. 307 and 308 parallel the behaviors of 302 and 301, but does not allow the HTTP method to change. So, for example, submitting a form to a permanently redirected resource may continue smoothly.
			
			StatusCodes.Add(400, "Bad Request");// 400 Bad Request, The server cannot or will not process the request due to an apparent client error (e.g., malformed request syntax, size too large, invalid request message framing, or deceptive request routing).
			StatusCodes.Add(401, "Unauthorized"); // 401 Unauthorized, (RFC 7235), Similar to 403 Forbidden, but specifically for use when authentication is required and has failed or has not yet been provided. The response must include a WWW-Authenticate header field containing a challenge applicable to the requested resource. See Basic access authentication and Digest access authentication.[50] 401 semantically means "unauthenticated", i.e. the user does not have the necessary credentials.
			StatusCodes.Add(402, "Payment Required"); // 402 Payment Required, Reserved for future use. The original intention was that this code might be used as part of some form of digital cash or micropayment scheme, as proposed, for example, by GNU Taler,[51] but that has not yet happened, and this code is not widely used. Yandex.Money protocol uses this status code for redirection on payment. Stripe uses this code for failed payments where parameters were correct, for example blocked fraudulently.
			StatusCodes.Add(403, "Forbidden"); // 403 Forbidden, The request was valid, but the server is refusing action. The user might not have the necessary permissions for a resource, or may need an account of some sort.
			StatusCodes.Add(404, "Not Found"); // 404 Not Found, The requested resource could not be found but may be available in the future. Subsequent requests by the client are permissible.
			StatusCodes.Add(405, "Method Not Allowed"); // 405 Method Not Allowed, A request method is not supported for the requested resource; for example, a GET request on a form that requires data to be presented via POST, or a PUT request on a read-only resource.
			StatusCodes.Add(406, "Not Acceptable"); // 406 Not Acceptable, The requested resource is capable of generating only content not acceptable according to the Accept headers sent in the request.
			StatusCodes.Add(407, "Proxy Authentication Required"); // 407 Proxy Authentication Required (RFC 7235), The client must first authenticate itself with the proxy.
			StatusCodes.Add(408, "Request Timeout"); // 408 Request Timeout, The server timed out waiting for the request. According to HTTP specifications: "The client did not produce a request within the time that the server was prepared to wait. The client MAY repeat the request without modifications at any later time."
			StatusCodes.Add(409, "Conflict"); // 409 Conflict, Indicates that the request could not be processed because of conflict in the request, such as an edit conflict between multiple simultaneous updates.
			StatusCodes.Add(410, "Gone"); // 410 Gone, Indicates that the resource requested is no longer available and will not be available again. This should be used when a resource has been intentionally removed and the resource should be purged. Upon receiving a 410 status code, the client should not request the resource in the future. Clients such as search engines should remove the resource from their indices.[53] Most use cases do not require clients and search engines to purge the resource, and a "404 Not Found" may be used instead.
			StatusCodes.Add(411, "Length Required"); // 411 Length Required, The request did not specify the length of its content, which is required by the requested resource.
			StatusCodes.Add(412, "Precondition Failed"); // 412 Precondition Failed (RFC 7232), The server does not meet one of the preconditions that the requester put on the request.
			StatusCodes.Add(413, "Payload Too Large"); // 413 Payload Too Large (RFC 7231), The request is larger than the server is willing or able to process. Previously called "Request Entity Too Large".
			StatusCodes.Add(414, "URI Too Long"); // 414 URI Too Long (RFC 7231), The URI provided was too long for the server to process. Often the result of too much data being encoded as a query-string of a GET request, in which case it should be converted to a POST request. Called "Request-URI Too Long" previously.
			StatusCodes.Add(415, "Unsupported Media Type"); // 415 Unsupported Media Type, The request entity has a media type which the server or resource does not support. For example, the client uploads an image as image/svg+xml, but the server requires that images use a different format.
			StatusCodes.Add(416, "Range Not Satisfiable"); // 416 Range Not Satisfiable (RFC 7233), The client has asked for a portion of the file (byte serving), but the server cannot supply that portion. For example, if the client asked for a part of the file that lies beyond the end of the file. Called "Requested Range Not Satisfiable" previously.
			StatusCodes.Add(417, "Expectation Failed"); // 417 Expectation Failed, The server cannot meet the requirements of the Expect request-header field.
			StatusCodes.Add(418, "Im a Teapot"); // 418 I'm a teapot (RFC 2324, RFC 7168), This code was defined in 1998 as one of the traditional IETF April Fools' jokes, in RFC 2324, Hyper Text Coffee Pot Control Protocol, and is not expected to be implemented by actual HTTP servers. The RFC specifies this code should be returned by teapots requested to brew coffee.[54] This HTTP status is used as an Easter egg in some websites, including Google.com.
			StatusCodes.Add(421, "Misdirected Request"); // 421 Misdirected Request (RFC 7540), The request was directed at a server that is not able to produce a response (for example because a connection reuse).
			StatusCodes.Add(422, "Unprocessable Entity"); // 422 Unprocessable Entity (WebDAV; RFC 4918), The request was well-formed but was unable to be followed due to semantic errors.
			StatusCodes.Add(423, "Locked"); // 423 Locked (WebDAV; RFC 4918), The resource that is being accessed is locked.
			StatusCodes.Add(424, "Failed Dependency"); // 424 Failed Dependency (WebDAV; RFC 4918), The request failed due to failure of a previous request (e.g., a PROPPATCH).
			StatusCodes.Add(425, "Too Early"); // 425 Too Early (RFC 8470), Indicates that the server is unwilling to risk processing a request that might be replayed.
			StatusCodes.Add(426, "Upgrade Required"); // 426 Upgrade Required, The client should switch to a different protocol such as TLS/1.3, given in the Upgrade header field.
            StatusCodes.Add(428, "Precondition Required"); // 428 Precondition Required (RFC 6585), The origin server requires the request to be conditional. Intended to prevent the 'lost update' problem, where a client GETs a resource's state, modifies it, and PUTs it back to the server, when meanwhile a third party has modified the state on the server, leading to a conflict.
			StatusCodes.Add(429, "Too Many Requests"); // 429 Too Many Requests (RFC 6585), The user has sent too many requests in a given amount of time. Intended for use with rate-limiting schemes.
			StatusCodes.Add(431, "Request Header Fields Too Large"); // 431 Request Header Fields Too Large (RFC 6585),The server is unwilling to process the request because either an individual header field, or all the header fields collectively, are too large.
			StatusCodes.Add(451, "Unavailable For Legal Reasons");	// 451 Unavailable For Legal Reasons (RFC 7725), A server operator has received a legal demand to deny access to a resource or to a set of resources that includes the requested resource. The code 451 was chosen as a reference to the novel Fahrenheit 451.
			
			StatusCodes.Add(500, "Internal Server Error"); // 500 Internal Server Error, A generic error message, given when an unexpected condition was encountered and no more specific message is suitable.
			StatusCodes.Add(501, "Not Implemented"); // 501 Not Implemented, The server either does not recognize the request method, or it lacks the ability to fulfil the request. Usually this implies future availability (e.g., a new feature of a web-service API).
			StatusCodes.Add(502, "Bad Gateway"); // 502 Bad Gateway, The server was acting as a gateway or proxy and received an invalid response from the upstream server.
			StatusCodes.Add(503, "Service Unavailable"); // 503 Service Unavailable, The server is currently unavailable (because it is overloaded or down for maintenance). Generally, this is a temporary state.
			StatusCodes.Add(504, "Gateway Timeout"); // 504 Gateway Timeout, The server was acting as a gateway or proxy and did not receive a timely response from the upstream server.
			StatusCodes.Add(505, "HTTP Version Not Supported"); // 505 HTTP Version Not Supported, The server does not support the HTTP protocol version used in the request.
			StatusCodes.Add(506, "Variant Also Negotiates"); // 506 Variant Also Negotiates (RFC 2295), Transparent content negotiation for the request results in a circular reference.
			StatusCodes.Add(507, "Insufficient Storage"); // 507 Insufficient Storage (WebDAV; RFC 4918), The server is unable to store the representation needed to complete the request.
			StatusCodes.Add(508, "Loop Detected"); // 508 Loop Detected (WebDAV; RFC 5842), The server detected an infinite loop while processing the request (sent instead of 208 Already Reported).
			StatusCodes.Add(510, "Not Extended"); // 510 Not Extended (RFC 2774), Further extensions to the request are required for the server to fulfil it.
			StatusCodes.Add(511, "Network Authentication Required"); // 511 Network Authentication Required (RFC 6585), The client needs to authenticate to gain network access. Intended for use by intercepting proxies used to control access to the network (e.g., "captive portals" used to require agreement to Terms of Service before granting full Internet access via a Wi-Fi hotspot).
		}
        
        /// <summary>The name of an HTTP status code, or empty for a code not in the list.</summary>
        private string StatusText(int code)
        {
            return StatusCodes.ContainsKey(code) ? StatusCodes[code] : "";
        }

        public void Init(string sIPAddress, string sUsername, string sPassword)
        {
        	CrestronConsole.PrintLine("[Init] sIPAddress: {0}", sIPAddress);
        	CrestronConsole.PrintLine("[Init] sUsername: {0}", sUsername);
        	CrestronConsole.PrintLine("[Init] sPassword: {0}", "****");
        	        	
        	gsIPAddress = sIPAddress;
        	gsUsername = sUsername;
        	gsPassword = sPassword;
        	
        	CrestronConsole.PrintLine("Init " + gsIPAddress + ";" + gsUsername + ";" + "****");
			
			CreateCodeDict();            
           
			gnProcessing = false;
        	httpsClient.PeerVerification = true;
        	httpsClient.HostVerification = true;
        	string CheckRequestUri = string.Format("https://{0}/api/version", gsIPAddress);
			heartbeatRequest.Url.Parse(CheckRequestUri);
			heartbeatRequest.RequestType = RequestType.Get;
			
        	if(this.InitHeartbeat == null)
        	{
        		this.InitHeartbeat = new CTimer(Heartbeat, null, 5000, 15000);
        	}
        	else
        	{
        		this.InitHeartbeat.Dispose();
        		this.InitHeartbeat = new CTimer(Heartbeat, null, 5000, 15000);
        	} 
			            
        }
        public void Heartbeat(object obj)
        { 
        	try
			{
				if(!this.gnProcessing)
				{
					this.GetHeartbeat();
        			this.UpdateOnline?.Invoke(this, new EventArgs());
				}
			}
  			catch
            {
                gnOnline = 0;
                this.UpdateOnline?.Invoke(this, new EventArgs());
            }
        }
        private void GetHeartbeat()
        {
        	gnOnline = 0;
        	try
        	{
        		HttpsClientResponse resp = httpsClient.Dispatch(heartbeatRequest);
        		if (resp.Code == 200)
                {
                    gnOnline = 1;
                }
        	}
        	catch (TimeoutException)
			{
				gnOnline = 0;
            }
            catch (NullReferenceException)
            {
            }
			catch (Exception)
			{
				gnOnline = 0;
			}
        }
        private bool Login()
        {
        	CrestronConsole.PrintLine("Login IP Address: {0}\n", gsIPAddress);
        	CrestronConsole.PrintLine("Login Username: {0}\n", gsUsername);
        	CrestronConsole.PrintLine("Login Password: {0}\n", "****");
        	
			HttpsClientRequest loginRequest = new HttpsClientRequest();        	
			string LoginUri = string.Format("https://{0}/user/login", gsIPAddress);
			loginRequest.Url.Parse(LoginUri);
			loginRequest.RequestType = RequestType.Post;
			loginRequest.Header.SetHeaderValue("Content-Type", "application/json");
			
			JObject jsonData = new JObject();
			jsonData["username"] = gsUsername;
			jsonData["password"] = gsPassword;
			jsonData["closeExistingSessions"] = true;
			loginRequest.ContentString = JsonConvert.SerializeObject(jsonData);
			
			try
        	{
        		gnProcessing = true;
        		HttpsClientResponse resp = httpsClient.Dispatch(loginRequest);
        		
        		if (resp.Code != 200)
                {                	
                	Error = resp.Code + "-" + StatusText(resp.Code);
                	this.UpdateError(this, new EventArgs());
                }
               	else
               	{
               		gsCookie = resp.Header.GetHeaderValue("Set-Cookie");
        			
               		return true;
               	}
               	return false;   
        	}
        	catch (NullReferenceException)
            {
            	return false;
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
                return false;
			}
			finally
			{
				gnProcessing = false;
			}
        }
        public void GetData()
        {
        	gnProcessing = true;
        	HttpsClientRequest deviceTypeRequest = new HttpsClientRequest();
        	        	
        	try
			{
				if(Login())
				{
					string CapsUri = string.Format("https://{0}/device/caps", gsIPAddress);
        			deviceTypeRequest.Url.Parse(CapsUri);
					deviceTypeRequest.RequestType = RequestType.Get;
					HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
					deviceTypeRequest.Header.AddHeader(cookieHeader);
        			
		        	HttpsClientResponse resp = httpsClient.Dispatch(deviceTypeRequest);
			        if (resp.Code != 200)
			        {         
			            Error = resp.Code + "-" + StatusText(resp.Code);
			            this.UpdateError(this, new EventArgs());
			        }
			        else
			        {
			        	JObject jsonObject = JObject.Parse(resp.ContentString);
			        	
			        	if(jsonObject != null)
			        	{
			        		if(jsonObject["isRX"] != null)
			        		{
			        			nDeviceType = Convert.ToInt16((bool)jsonObject["isRX"]);
			        			
			        			GetVideoStreamData();
			        			GetAudioStreamData();
			        			
			        			this.UpdateDevice(this, new EventArgs());
			        		}
			        	}
			        }
				}
				else
				{
					Error = "GetData command Failed";
			        this.UpdateError(this, new EventArgs());
				}
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
        private void GetVideoStreamData()
        {
        	gnProcessing = true;
        	HttpsClientRequest getVideoRequest = new HttpsClientRequest();
        	
        	try
			{
        		string VideoUri = string.Format("https://{0}/device/settings/streams/video/0", gsIPAddress);
        		getVideoRequest.Url.Parse(VideoUri);
				getVideoRequest.RequestType = RequestType.Get;
				HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
				getVideoRequest.Header.AddHeader(cookieHeader);
        			
        		HttpsClientResponse resp = httpsClient.Dispatch(getVideoRequest);
		        if (resp.Code != 200)
		        {
		            Error = resp.Code + "-" + StatusText(resp.Code);
		            this.UpdateError(this, new EventArgs());
		        }
		        else
		        {	
		        	JObject jsonObject = JObject.Parse(resp.ContentString);
		        	
		        	if(jsonObject != null)
		        	{
		        		if (jsonObject["sdpUrl"] != null)
			            {
			                sVideoStream = (string)jsonObject["sdpUrl"];
			            }
			            if (jsonObject["enable"] != null)
			            {
			                nVideoStreamEnabled = Convert.ToInt16((bool)jsonObject["enable"]);
			            }
			            	
			            this.UpdateVideoStream(this, new EventArgs());
		        	}
		        }
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
        private void GetAudioStreamData()
        {
        	gnProcessing = true;
        	HttpsClientRequest getAudioRequest = new HttpsClientRequest();
        	
        	try
			{        		
        			string AudioUri = string.Format("https://{0}/device/settings/streams/audio/0", gsIPAddress);
        			getAudioRequest.Url.Parse(AudioUri);
					getAudioRequest.RequestType = RequestType.Get;
					HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
					getAudioRequest.Header.AddHeader(cookieHeader);
        			
		        	HttpsClientResponse resp = httpsClient.Dispatch(getAudioRequest);
			        if (resp.Code != 200)
			        {
			            Error = resp.Code + "-" + StatusText(resp.Code);
			            this.UpdateError(this, new EventArgs());
			        }
			        else
			        {	
			        	JObject jsonObject = JObject.Parse(resp.ContentString);
			        	
			        	if(jsonObject != null)
			        	{
				        	if (jsonObject["sdpUrl"] != null)
				            {
				                sAudioStream = (string)jsonObject["sdpUrl"];
				            }
				            if (jsonObject["enable"] != null)
				            {
				                nAudioStreamEnabled = Convert.ToInt16((bool)jsonObject["enable"]);
				            }
				            this.UpdateAudioStream(this, new EventArgs());
			        	}
			        }
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
        public void SetMasterStreamtoSDP()
        {        	
        	gnProcessing = true;
        	HttpsClientRequest postMasterRequest = new HttpsClientRequest(); 
        	
        	try
        	{
    			string MasterUri = string.Format("https://{0}/device/settings/streams/master", gsIPAddress);
    			postMasterRequest.Url.Parse(MasterUri);
				postMasterRequest.RequestType = RequestType.Post;
				postMasterRequest.Header.SetHeaderValue("Content-Type", "application/json");
				HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
				postMasterRequest.Header.AddHeader(cookieHeader);
				
				JObject jsonData = new JObject();
				jsonData["enable"] = true;
				jsonData["isRedundancyEnabled"] = false;
				jsonData["connectionMode"] = "sdp";
				postMasterRequest.ContentString = JsonConvert.SerializeObject(jsonData);
    			
	        	HttpsClientResponse resp = httpsClient.Dispatch(postMasterRequest);
		        if (resp.Code != 200)
		        {
		            Error = resp.Code + "-" + StatusText(resp.Code);
		            this.UpdateError(this, new EventArgs());
		        }
        	}
        	catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
        public void ChangeVideoStream(string sData)
        {        	
        	gnProcessing = true;
        	HttpsClientRequest postVideoRequest = new HttpsClientRequest();         	
        	try
			{
				if(Login())
				{					
	    			string VideoUri = string.Format("https://{0}/device/settings/streams/video/0", gsIPAddress);
	    			postVideoRequest.Url.Parse(VideoUri);
					postVideoRequest.RequestType = RequestType.Post;
					postVideoRequest.Header.SetHeaderValue("Content-Type", "application/json");
					HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
					postVideoRequest.Header.AddHeader(cookieHeader);
					
					JObject jsonData = new JObject();
					if(sData.Length > 1)
					{
						jsonData["enable"] = true;
						jsonData["sdpUrl"] = sData;						
					}		
					else
					{
						jsonData["enable"] = false;
						jsonData["sdpUrl"] = "";
					}	
					postVideoRequest.ContentString = JsonConvert.SerializeObject(jsonData);
					
		        	HttpsClientResponse resp = httpsClient.Dispatch(postVideoRequest);
			        if (resp.Code != 200)
			        {
			            Error = resp.Code + "-" + StatusText(resp.Code);
			            this.UpdateError(this, new EventArgs());
			        }
			        else
			        {
			        	SetMasterStreamtoSDP();
			        	GetVideoStreamData();
			        }
				}
				else
				{
					Error = "Change Video Stream Data Failed";
			        this.UpdateError(this, new EventArgs());
				}
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}    	
        }
        public void ChangeAudioStream(string sData)
        {        	
        	gnProcessing = true;
        	HttpsClientRequest postAudioRequest = new HttpsClientRequest();        	
        	try
			{
				if(Login())
				{
					string AudioUri = string.Format("https://{0}/device/settings/streams/audio/0", gsIPAddress);
	    			postAudioRequest.Url.Parse(AudioUri);
					postAudioRequest.RequestType = RequestType.Post;
					postAudioRequest.Header.SetHeaderValue("Content-Type", "application/json");
					HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
					postAudioRequest.Header.AddHeader(cookieHeader);
	    			
					JObject jsonData = new JObject();
					if(sData.Length > 1)
					{
						jsonData["enable"] = true;
						jsonData["sdpUrl"] = sData;						
					}		
					else
					{
						jsonData["enable"] = false;
						jsonData["sdpUrl"] = "";
					}	
					postAudioRequest.ContentString = JsonConvert.SerializeObject(jsonData);
					
		        	HttpsClientResponse resp = httpsClient.Dispatch(postAudioRequest);
			        if (resp.Code != 200)
			        {
			            Error = resp.Code + "-" + StatusText(resp.Code);
			            this.UpdateError(this, new EventArgs());
			        }
			        else
			        {
			        	SetMasterStreamtoSDP();
			        	GetAudioStreamData();
			        }
				}
				else
				{
					Error = "Change Audio Stream Data Failed";
			        this.UpdateError(this, new EventArgs());
				}
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
        public void RebootDevice()
        {        	
        	gnProcessing = true;
        	HttpsClientRequest rebootRequest = new HttpsClientRequest();        	
        	try
			{
				if(Login())
				{
					string RebootUri = string.Format("https://{0}/device/reboot", gsIPAddress);
	    			rebootRequest.Url.Parse(RebootUri);
					rebootRequest.RequestType = RequestType.Post;
					rebootRequest.Header.SetHeaderValue("Content-Type", "application/json");
					HttpsHeader cookieHeader = new HttpsHeader("Cookie", gsCookie);
					rebootRequest.Header.AddHeader(cookieHeader);
					
					JObject jsonData = new JObject();
					jsonData["maintenanceMode"] = false;
					rebootRequest.ContentString = JsonConvert.SerializeObject(jsonData);
					
	        		HttpsClientResponse resp = httpsClient.Dispatch(rebootRequest);
			        if (resp.Code != 200)
			        {
			            Error = resp.Code + "-" + StatusText(resp.Code);
			            this.UpdateError(this, new EventArgs());
			        }
				}
				else
				{
					Error = "Reboot Device Failed";
			        this.UpdateError(this, new EventArgs());
				}
			}
			catch (NullReferenceException)
            {
            	
            }
			catch (Exception e)
			{
				Error = e.Message;
                this.UpdateError(this, new EventArgs());
			}
        	finally
        	{
        		gnProcessing = false;
        	}
        }
    }
}
