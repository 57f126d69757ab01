namespace com.PelviLio.iDasProtocol {
	using System.Collections.Generic;
	using Ice;

	/// <summary>
	/// SDK调度请求协议
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1"), global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class iDasSDKInterfaceDelM_:ObjectDelM_, iDasSDKInterfaceDel_
	{
		public bool SDKAddDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKAddDirectTalk", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(SourChannelID);
					os__.writeString(DirectIP);
					os__.writeInt(Port);
					os__.writeInt(DescChannelID);
					os__.writeInt(DirectType);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKChannelUpdate(com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKChannelUpdate", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					if(deviceInfo == null)
					{
						com.PelviLio.iDasDataType.iDasChannelInfo tmp__ = new com.PelviLio.iDasDataType.iDasChannelInfo();
						tmp__.write__(os__);
					}
					else
					{
						deviceInfo.write__(os__);
					}
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKCommonParameterTras", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeString(CommandType);
					os__.writeString(Parameter);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public int SDKCreateDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKCreateDynamicGroup", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeIntSeq(DeviceID);
					os__.writeInt(CallerID);
					os__.writeInt(LimitTime);
					os__.writeBool(Emergency);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					int ret__ = is__.readInt();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKDeviceSingleCallRequest(int DeviceID, int CallerID, int timeout, string SessionID, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDeviceSingleCallRequest", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(DeviceID);
					os__.writeInt(CallerID);
					os__.writeInt(timeout);
					os__.writeString(SessionID);
					os__.writeInt(fromRepeator);
					os__.writeBool(SipCall);
					os__.writeBool(AutoAcepte);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKDeviceSingleCallResponse(string ClientGuid, int DeviceID, int CallerID, bool Result, int fromRepeator, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDeviceSingleCallResponse", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(DeviceID);
					os__.writeInt(CallerID);
					os__.writeBool(Result);
					os__.writeInt(fromRepeator);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKDeviceStatue(int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDeviceStatue", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(DeviceID);
					os__.writeByte((byte)DeviceType, 13);
					os__.writeByte((byte)Statue, 12);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKDeviceUpdate(com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDeviceUpdate", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					if(deviceInfo == null)
					{
						os__.writeSize(0);
					}
					else
					{
						os__.writeSize(deviceInfo.Length);
						for(int ix__ = 0; ix__ < deviceInfo.Length; ++ix__)
						{
							if(deviceInfo[ix__] == null)
							{
								com.PelviLio.iDasDataType.iDasDeviceInfo tmp__ = new com.PelviLio.iDasDataType.iDasDeviceInfo();
								tmp__.write__(os__);
							}
							else
							{
								deviceInfo[ix__].write__(os__);
							}
						}
					}
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKDirectTalkCallRequest(int[] CallID, int CallerID, string SessionID, int ChannelID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDirectTalkCallRequest", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeIntSeq(CallID);
					os__.writeInt(CallerID);
					os__.writeString(SessionID);
					os__.writeInt(ChannelID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKDirectTalkCallResponse(int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDirectTalkCallResponse", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeIntSeq(CallID);
					os__.writeInt(CallerID);
					os__.writeString(SessionID);
					os__.writeBool(Result);
					os__.writeInt(ChannelID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKDisableDirectTalkFromRepeator(int SourceChannelID, int DeviceID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKDisableDirectTalkFromRepeator", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(SourceChannelID);
					os__.writeInt(DeviceID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKErrorCallback(string ClientGuid, int msgType, string context, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKErrorCallback", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(msgType);
					os__.writeString(context);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo[] GInfoList, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKGPSUpdate", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(DeviceID);
					if(GInfoList == null)
					{
						os__.writeSize(0);
					}
					else
					{
						os__.writeSize(GInfoList.Length);
						for(int ix__ = 0; ix__ < GInfoList.Length; ++ix__)
						{
							if(GInfoList[ix__] == null)
							{
								com.PelviLio.iDasDataType.iDasGPSInfo tmp__ = new com.PelviLio.iDasDataType.iDasGPSInfo();
								tmp__.write__(os__);
							}
							else
							{
								GInfoList[ix__].write__(os__);
							}
						}
					}
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public void SDKHeartbeatRegist(string ClientGuid, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKHeartbeatRegist", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				if(!outgoing__.istr().isEmpty())
				{
					try
					{
						if(!ok__)
						{
							try
							{
								outgoing__.throwUserException();
							}
							catch(UserException ex)
							{
								throw new Ice.UnknownUserException(ex.ice_name(), ex);
							}
						}
						
						outgoing__.istr().skipEmptyEncaps();
					}
					catch(LocalException ex)
					{
						throw new IceInternal.LocalExceptionWrapper(ex, false);
					}
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKKillDevice(int DeviceID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKKillDevice", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(DeviceID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKListenChannel", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(ChannelID);
					os__.writeInt(ListenTime);
					os__.writeString(SiteName);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKListenDevice", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(DeviceID);
					os__.writeInt(ListenTime);
					os__.writeInt(ChannelID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKLoadSiteConfig(out string SiteConfig, out string UcfrConfig, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKLoadSiteConfig", OperationMode.Normal, context__);
			try
			{
				bool ok__ = outgoing__.invoke();
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					SiteConfig = is__.readString();
					UcfrConfig = is__.readString();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKLockChannel(int ChannelID, int LockTime, int CallerID, int CallID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKLockChannel", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(ChannelID);
					os__.writeInt(LockTime);
					os__.writeInt(CallerID);
					os__.writeInt(CallID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKOTAUpdate(string ClientGuid, com.PelviLio.iDasDataType.ClientUpdateInfo Info, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKOTAUpdate", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					if(Info == null)
					{
						com.PelviLio.iDasDataType.ClientUpdateInfo tmp__ = new com.PelviLio.iDasDataType.ClientUpdateInfo();
						tmp__.write__(os__);
					}
					else
					{
						Info.write__(os__);
					}
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKRemoveDirectTalk(int SourChannelID, string DirectIP, int Port, int DescChannelID, int DirectType, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKRemoveDirectTalk", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(SourChannelID);
					os__.writeString(DirectIP);
					os__.writeInt(Port);
					os__.writeInt(DescChannelID);
					os__.writeInt(DirectType);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKRemoveDynamicGroup(string ClientGuid, int GroupID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKRemoveDynamicGroup", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(GroupID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKRequestDeviceGPS(int[] DeviceID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKRequestDeviceGPS", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeIntSeq(DeviceID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKRestartSite(string SessionID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKRestartSite", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(SessionID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKRevivalDevice(int DeviceID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKRevivalDevice", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(DeviceID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKSaveSiteConfig(string SiteConfig, string UcfrConfig, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKSaveSiteConfig", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(SiteConfig);
					os__.writeString(UcfrConfig);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKSendMessage(int[] DeviceID, int DeviceCount, string Message, int length, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKSendMessage", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeIntSeq(DeviceID);
					os__.writeInt(DeviceCount);
					os__.writeString(Message);
					os__.writeInt(length);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKSetDeviceChannel(int[] DeviceIDs, int ChannelID, int ChannelNum, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKSetDeviceChannel", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeIntSeq(DeviceIDs);
					os__.writeInt(ChannelID);
					os__.writeInt(ChannelNum);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, string VideoSession, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKStartVideo", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeInt(DeviceID);
					if(VideoSetting == null)
					{
						com.PelviLio.iDasDataType.VideoCapInfo tmp__ = new com.PelviLio.iDasDataType.VideoCapInfo();
						tmp__.write__(os__);
					}
					else
					{
						VideoSetting.write__(os__);
					}
					os__.writeString(VideoSession);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKStopVideo(string ClientGuid, string VideoSession, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKStopVideo", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeString(ClientGuid);
					os__.writeString(VideoSession);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}

		public bool SDKUnLockChannel(int ChannelID, Dictionary<string, string> context__)
		{
			IceInternal.Outgoing outgoing__ = handler__.getOutgoing("SDKUnLockChannel", OperationMode.Normal, context__);
			try
			{
				try
				{
					IceInternal.BasicStream os__ = outgoing__.ostr();
					os__.writeInt(ChannelID);
				}
				catch(LocalException ex)
				{
					outgoing__.abort(ex);
				}
				
				bool ok__ = outgoing__.invoke();
				
				try
				{
					if(!ok__)
					{
						try
						{
							outgoing__.throwUserException();
						}
						catch(UserException ex)
						{
							throw new Ice.UnknownUserException(ex.ice_name(), ex);
						}
					}
					
					IceInternal.BasicStream is__ = outgoing__.istr();
					is__.startReadEncaps();
					bool ret__ = is__.readBool();
					is__.endReadEncaps();
					return ret__;
				}
				catch(LocalException ex)
				{
					throw new IceInternal.LocalExceptionWrapper(ex, false);
				}
			}
			finally
			{
				handler__.reclaimOutgoing(outgoing__);
			}
		}
	}
}
