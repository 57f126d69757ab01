// Stand-in for the iDas dispatch server's servant: answers the operations of the data-sync job from the data file; every other
// operation answers "operation does not exist".
namespace iDasServer
{
	using System.Collections.Generic;
	using System.Linq;
	using com.PelviLio.iDasDataType;
	using com.PelviLio.iDasProtocol;

	public class iDasServerI : iDasServerDisp_
	{
		private readonly Dictionary<string, string> users_ = new Dictionary<string, string>();
		private readonly List<iDasDeviceInfo> devices_ = new List<iDasDeviceInfo>();
		private readonly List<iDasSiteInfo> sites_ = new List<iDasSiteInfo>();
		private readonly List<iDasChannelInfo> channels_ = new List<iDasChannelInfo>();
		private readonly List<iDasDepartment> departments_ = new List<iDasDepartment>();
		private readonly List<iDasFreqInfo> frequencies_ = new List<iDasFreqInfo>();
		private readonly List<iDasUserIDMapper> mappers_ = new List<iDasUserIDMapper>();
		private readonly string verify_;
		private readonly System.IO.TextWriter log_;

		// The data file holds one element per record: <User Name=".." Password=".."/> or an element named after the data
		// type whose attributes name its fields (<iDasSiteInfo SiteName=".." SiteID=".."/>).
		public iDasServerI(string dataFile, System.IO.TextWriter log)
		{
			log_ = log;
			byte[] data = System.IO.File.ReadAllBytes(dataFile);
			verify_ = md5Hex(data);
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(new System.IO.MemoryStream(data));
			foreach(System.Xml.XmlElement e in doc.DocumentElement.ChildNodes.OfType<System.Xml.XmlElement>())
			{
				switch(e.Name)
				{
					case "User":
						users_.Add(e.GetAttribute("Name"), e.GetAttribute("Password"));
						break;
					case "iDasDeviceInfo":
						devices_.Add(read<iDasDeviceInfo>(e));
						break;
					case "iDasSiteInfo":
						sites_.Add(read<iDasSiteInfo>(e));
						break;
					case "iDasChannelInfo":
						channels_.Add(read<iDasChannelInfo>(e));
						break;
					case "iDasDepartment":
						departments_.Add(read<iDasDepartment>(e));
						break;
					case "iDasFreqInfo":
						frequencies_.Add(read<iDasFreqInfo>(e));
						break;
					case "iDasUserIDMapper":
						mappers_.Add(read<iDasUserIDMapper>(e));
						break;
					default:
						throw new System.FormatException(dataFile + ": unknown element " + e.Name);
				}
			}
		}

		private static T read<T>(System.Xml.XmlElement e) where T : new()
		{
			T item = new T();
			foreach(System.Xml.XmlAttribute a in e.Attributes)
			{
				System.Reflection.FieldInfo f = typeof(T).GetField(a.Name);
				if(f == null)
				{
					throw new System.FormatException(e.Name + " has no field " + a.Name);
				}
				f.SetValue(item, f.FieldType.IsEnum ? System.Enum.Parse(f.FieldType, a.Value)
					: System.Convert.ChangeType(a.Value, f.FieldType, System.Globalization.CultureInfo.InvariantCulture));
			}
			return item;
		}

		private static string md5Hex(byte[] data)
		{
			using(System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
			{
				return System.BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLower();
			}
		}

		private void log(Ice.Current current, string text)
		{
			lock(log_)
			{
				log_.WriteLine(current.operation + " " + text);
				log_.Flush();
			}
		}

		private static Ice.OperationNotExistException notExist(Ice.Current current)
		{
			return new Ice.OperationNotExistException(current.id, current.facet, current.operation);
		}

		// The client sends the lowercase MD5 hex of the UTF-8 password.
		public override bool iDasDeviceLogin(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out iDasSiteNetWorkInfo NetworkInfo, Ice.Current current)
		{
			string password;
			bool ok = users_.TryGetValue(LoginName, out password) && md5Hex(System.Text.Encoding.UTF8.GetBytes(password)) == LoginPassword;
			NetworkInfo = null;
			log(current, LoginName + " device " + DeviceID + " " + DeviceType + ": " + ok);
			return ok;
		}

		public override iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current)
		{
			Serververify = verify_;
			lock(devices_)
			{
				log(current, devices_.Count + " devices");
				return devices_.ToArray();
			}
		}

		public override iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current)
		{
			Serververify = verify_;
			log(current, sites_.Count + " sites");
			return sites_.ToArray();
		}

		public override iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, Ice.Current current)
		{
			Serververify = verify_;
			iDasChannelInfo[] ret = channels_.Where(c => c.Sitename == SiteName).ToArray();
			log(current, SiteName + ": " + ret.Length + " channels");
			return ret;
		}

		// Stores each record: it replaces the device with the same DeviceID or is added.
		public override void iDasDeviceUpdate(string ClientGuid, iDasDeviceInfo[] deviceInfo, Ice.Current current)
		{
			lock(devices_)
			{
				foreach(iDasDeviceInfo d in deviceInfo)
				{
					devices_.RemoveAll(x => x.DeviceID == d.DeviceID);
					devices_.Add(d);
					log(current, "device " + d.DeviceID + " " + d.DeviceType + " " + d.DeviceStatue);
				}
			}
		}

		public override void iDasDeviceStatue(string ClientGuid, int DeviceID, iDasDeviceType DeviceType, iDasDeviceStatues Statue, Ice.Current current)
		{
			lock(devices_)
			{
				foreach(iDasDeviceInfo d in devices_.Where(x => x.DeviceID == DeviceID))
				{
					d.DeviceStatue = Statue;
				}
			}
			log(current, "device " + DeviceID + " " + DeviceType + " " + Statue);
		}

		public override bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.Current current)
		{
			log(current, ClientGuid + " " + CommandType + " " + Parameter);
			return true;
		}

		public override iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, Ice.Current current)
		{
			Serververify = verify_;
			log(current, departments_.Count + " departments");
			return departments_.ToArray();
		}

		public override iDasFreqInfo[] iDasGetFrequencyList(Ice.Current current)
		{
			log(current, frequencies_.Count + " frequencies");
			return frequencies_.ToArray();
		}

		public override iDasUserIDMapper[] iDasGetCallIdMapper(Ice.Current current)
		{
			log(current, mappers_.Count + " user-ID maps");
			return mappers_.ToArray();
		}

		// Operations the data-sync job never calls.
		public override bool iDasAlarmReport(string ClientGuid, iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasHeartbeatRegist(string ClientGuid, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, iDasDeviceType SiteType, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, Ice.Current current)
		{
			Serververify = null;
			throw notExist(current);
		}

		public override iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, Ice.Current current)
		{
			Serververify = null;
			throw notExist(current);
		}

		public override bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, iDasDeviceType DeviceType, int FromRepeator, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasGPSUpdate(string ClientGuid, int DeviceID, iDasGPSInfo GInfo, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasChannelUpdate(string ClientGuid, iDasChannelInfo deviceInfo, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasUnLockChannel(string ClientGuid, int ChannelID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasKillDevice(string ClientGuid, int DeviceID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasRevivalDevice(string ClientGuid, int DeviceID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, Ice.Current current)
		{
			throw notExist(current);
		}

		public override void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasDirectTalkCallRequest(string ClientGuid, iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasGetOTAUpdateInfo(string ClientGuid, iDasDeviceType DeviceType, string LocalVersion, out ClientUpdateInfo Info, Ice.Current current)
		{
			Info = null;
			throw notExist(current);
		}

		public override iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, Ice.Current current)
		{
			throw notExist(current);
		}

		public override string iDasStartVideo(string ClientGuid, int DeviceID, VideoCapInfo VideoSetting, Ice.Current current)
		{
			throw notExist(current);
		}

		public override bool iDasStopVideo(string ClientGuid, string VideoSession, Ice.Current current)
		{
			throw notExist(current);
		}

		public override iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, Ice.Current current)
		{
			throw notExist(current);
		}
	}
}
