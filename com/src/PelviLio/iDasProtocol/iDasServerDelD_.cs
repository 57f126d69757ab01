/*
 * Calls each iDasServer operation directly on a servant object in the same process instead of
 * sending it over a connection. Each method builds an Ice Current holding the operation name,
 * Normal mode and the caller's context. It wraps the servant call in an anonymous RunDelegate and
 * gives both to an IceInternal.Direct, whose servant then runs the delegate through
 * collocDispatch__. Return values and out parameters come back through locals that the delegate
 * captures, and they reach the caller only after dispatch has finished. Ice system exceptions pass
 * through unchanged, other exceptions go to LocalExceptionWrapper.throwWrapper, and every Direct
 * that was built is destroyed after dispatch.
 */
namespace com
{
	namespace PelviLio
	{
		namespace iDasProtocol
		{
			using global::System;
			using global::Ice;

			/// <summary>
			/// Sealed delegate that implements iDasServerDel_ on top of Ice.ObjectDelD_, which
			/// supplies initCurrent__. Every method has the same shape and differs only in
			/// operation name, argument list and result type, so a change to that shape has to be
			/// made in every method. Every operation is tagged OperationMode.Normal. The trailing
			/// context__ dictionary is never read here; it is handed to initCurrent__ and reaches
			/// the servant only through current__.
			/// </summary>
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
			[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
			public sealed class iDasServerDelD_ : Ice.ObjectDelD_, iDasServerDel_
			{
				/// <summary>
				/// Runs the alarm report on the local servant and returns the servant's bool.
				/// AlarmType, DeviceID and Parameter are forwarded exactly as received, and this
				/// layer does not check them. The steps below are the pattern that every later
				/// method repeats.
				/// </summary>
				public bool iDasAlarmReport(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceAlarmType AlarmType, int DeviceID, string Parameter, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					// A new Current is made for each call. The delegate captures this same
					// variable, so the servant and the cast-failure path below read the same id,
					// facet and operation.
					Current current__ = new Current();
					// The operation name written here is what OperationNotExistException reports
					// if the servant cast below fails. It must be spelled exactly as the
					// operation's own name.
					initCurrent__(ref current__, "iDasAlarmReport", global::Ice.OperationMode.Normal, context__);
					// C# does not count an assignment made inside an anonymous method toward
					// definite assignment, so result__ needs this initializer before the final
					// return can read it. If the delegate body never runs, false is the value that
					// comes back.
					bool result__ = false;
					// The delegate does not run here. The dispatch further down calls it and
					// passes in the servant as a plain Ice.Object.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						// Kept as null before the cast so the variable is declared outside the try
						// and can be used after it.
						iDasServer servant__ = null;
						try
						{
							// A servant that is not an iDasServer makes this cast throw
							// InvalidCastException.
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A wrong-typed servant therefore reaches the caller as
							// OperationNotExistException carrying this call's id, facet and
							// operation, not as a cast error.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// Casting to iDasServerOperations_ picks the servant overload that takes a
						// Current, so the servant sees this call's context. Its return value is
						// written into the captured result__.
						result__ = ((iDasServerOperations_)servant__).iDasAlarmReport(ClientGuid, AlarmType, DeviceID, Parameter, current__);
						// DispatchOK reports normal completion. If the servant throws, this line
						// is never reached and the exception leaves collocDispatch__.
						return Ice.DispatchStatus.DispatchOK;
					};
					// Declared outside the try so the inner finally can reach it. That finally is
					// entered only after construction succeeds, so it never sees null.
					IceInternal.Direct direct__ = null;
					// This outer try also covers the Direct constructor, so failures while setting
					// up the call go through the same two catch clauses as failures during
					// dispatch.
					try
					{
						// Pairs current__ with the delegate. The Direct that comes back supplies
						// the servant that the delegate will receive.
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							// servant() returns the object the Direct holds, and collocDispatch__
							// on that object runs inS__ with it as the argument.
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Runs whether the dispatch returned or threw, so the Direct built for
							// this call is always finished before the method exits.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						// A plain throw keeps the Ice.SystemException's type and stack trace as
						// they were when it reached the caller's side.
						throw;
					}
					catch(global::System.Exception ex__)
					{
						// Any other exception, including one raised inside the servant's own code,
						// is passed to throwWrapper instead of leaving this method unchanged.
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Read only after dispatch, so it holds what the servant returned. If
					// throwWrapper returned without throwing, the initial false would come back
					// here.
					return result__;
				}

				/// <summary>
				/// Runs the channel update on the local servant. There is no return value, so the
				/// only visible effects are the servant's own work and any exception. The
				/// deviceInfo argument is an iDasChannelInfo and is forwarded as it is.
				/// </summary>
				public void iDasChannelUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					// Named iDasChannelUpdate so that a cast failure reports this operation.
					initCurrent__(ref current__, "iDasChannelUpdate", global::Ice.OperationMode.Normal, context__);
					// This delegate captures only the arguments and current__. No result local is
					// needed because nothing is copied back.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Same cast-failure translation as in every other method, built from
							// the fields initCurrent__ filled in.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasChannelUpdate(ClientGuid, deviceInfo, current__);
						// A void call still returns DispatchOK from the delegate, because
						// RunDelegate requires a dispatch status.
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Destroyed even when the servant throws, before either catch clause
							// runs.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						// A void method simply ends after the catches. If throwWrapper returned
						// instead of throwing, the caller would see a normal return even though
						// the servant failed.
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Forwards a CommandType string and a Parameter string to the servant and returns
				/// its bool. Both strings pass through uninterpreted, so their format is entirely
				/// up to the servant.
				/// </summary>
				public bool iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasCommonParameterTras", global::Ice.OperationMode.Normal, context__);
					// Defaults to false. A caller gets true only when the servant's method runs to
					// completion and returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A non-iDasServer servant makes this call report
							// OperationNotExistException naming iDasCommonParameterTras.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The arguments keep their declared order: ClientGuid, CommandType,
						// Parameter, then current__.
						result__ = ((iDasServerOperations_)servant__).iDasCommonParameterTras(ClientGuid, CommandType, Parameter, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// The servant's value as it stood after collocDispatch__ returned.
					return result__;
				}

				/// <summary>
				/// Asks the local servant to start a group call for GroupID, with fromRepeator
				/// passed along. Nothing is returned, so success can only be told apart from
				/// failure by whether an exception is thrown.
				/// </summary>
				public void iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					// Operation name used for OperationNotExistException if the servant is not an
					// iDasServer.
					initCurrent__(ref current__, "iDasDeviceGroupCall", global::Ice.OperationMode.Normal, context__);
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// The call is refused here before the servant method runs if the cast
							// failed, so the servant never sees GroupID in that case.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Finishes the Direct whether or not the group call threw.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Logs a device in through the local servant. The call returns a bool and fills
				/// NetworkInfo from the servant's out value. DeviceType, LoginName, LoginPassword
				/// and ClientVer are forwarded as received, and this code does not check them.
				/// </summary>
				public bool iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceLogin", global::Ice.OperationMode.Normal, context__);
					// C# forbids using an out parameter inside an anonymous method, so the servant
					// writes into this captured holder instead. The holder starts as a new
					// iDasSiteNetWorkInfo so it is definitely assigned before it is copied out
					// below.
					com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfoHolder__ = new com.PelviLio.iDasDataType.iDasSiteNetWorkInfo();
					// Initial false is returned only if dispatch ends without the delegate
					// assigning a value and without an exception.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The servant's out argument is the holder, so whatever the servant
						// assigns replaces the pre-made instance.
						result__ = ((iDasServerOperations_)servant__).iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, out NetworkInfoHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// The copy happens only when dispatch completes normally. If an exception
					// leaves the method, NetworkInfo is never assigned, which C# allows for a
					// throwing method.
					NetworkInfo = NetworkInfoHolder__;
					return result__;
				}

				/// <summary>
				/// Registers a device with the local servant and returns its bool. DeviceMac is
				/// passed as a string, while DeviceType and FromRepeator are forwarded untouched.
				/// </summary>
				public bool iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, int FromRepeator, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceRegist", global::Ice.OperationMode.Normal, context__);
					// The result starts false until the servant's method returns.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A servant of the wrong type yields OperationNotExistException for
							// iDasDeviceRegist.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// Order matters when editing: ClientGuid, DeviceID, DeviceMac, DeviceType,
						// FromRepeator, then current__.
						result__ = ((iDasServerOperations_)servant__).iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Holds the servant's answer once dispatch is done.
					return result__;
				}

				/// <summary>
				/// Starts a single call for one device and returns the servant's bool. Eight values
				/// are forwarded, including timeout, SipCall and AutoAcepte. timeout is a plain int
				/// that is passed on, not a limit applied by this method.
				/// </summary>
				public bool iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceSingleCall", global::Ice.OperationMode.Normal, context__);
					// Stays false unless the servant's method returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// This method cannot reach the servant if the cast fails, whatever the
							// call flags were.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The arguments must stay in the interface order. Swapping, for example,
						// CallerID and timeout would still compile because both are ints.
						result__ = ((iDasServerOperations_)servant__).iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Returned after the finally has destroyed the Direct.
					return result__;
				}

				/// <summary>
				/// Hands the servant the response to a single call: Result and fromRepeator for
				/// DeviceID, CallerID and SessionID. Nothing comes back to the caller.
				/// </summary>
				public void iDasDeviceSingleCallResponse(string ClientGuid, int DeviceID, string SessionID, int CallerID, bool Result, int fromRepeator, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceSingleCallResponse", global::Ice.OperationMode.Normal, context__);
					// Only arguments and current__ are captured. There is no holder or result.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// If the servant is not an iDasServer, this is reported as
							// OperationNotExistException for iDasDeviceSingleCallResponse.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasDeviceSingleCallResponse(ClientGuid, DeviceID, SessionID, CallerID, Result, fromRepeator, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Runs even when the servant throws while handling the response.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Reports a device's Statue value, of type iDasDeviceStatues, to the local servant
				/// together with its DeviceType. The call is void.
				/// </summary>
				public void iDasDeviceStatue(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, com.PelviLio.iDasDataType.iDasDeviceStatues Statue, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					// Mode is Normal, as for every operation in this class.
					initCurrent__(ref current__, "iDasDeviceStatue", global::Ice.OperationMode.Normal, context__);
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A wrong servant type fails here, before the status reaches the
							// servant.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasDeviceStatue(ClientGuid, DeviceID, DeviceType, Statue, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Asks the servant for a device's GPS track between begindate and enddate. The
				/// date strings are forwarded unparsed, so their format is checked only where the
				/// servant looks at them.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasGPSInfo[] iDasDeviceTrackorbit(string ClientGuid, int DeviceID, string begindate, string enddate, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceTrackorbit", global::Ice.OperationMode.Normal, context__);
					// Starts as null. If the servant returns null, the caller receives null;
					// nothing here substitutes an empty array.
					com.PelviLio.iDasDataType.iDasGPSInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException names iDasDeviceTrackorbit when the cast
							// fails.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The array reference the servant returns is stored as is. Nothing is
						// copied or marshaled on this path.
						result__ = ((iDasServerOperations_)servant__).iDasDeviceTrackorbit(ClientGuid, DeviceID, begindate, enddate, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// The caller receives the same array object the servant produced.
					return result__;
				}

				/// <summary>
				/// Passes an array of iDasDeviceInfo to the local servant. No marshaling happens,
				/// so the servant receives the caller's own array object and changes made by either
				/// side are visible to the other.
				/// </summary>
				public void iDasDeviceUpdate(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceInfo[] deviceInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDeviceUpdate", global::Ice.OperationMode.Normal, context__);
					// deviceInfo is captured by reference in the delegate, with no copy made.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A servant that is not an iDasServer makes this update report
							// OperationNotExistException.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasDeviceUpdate(ClientGuid, deviceInfo, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Destroyed whether or not the servant finished processing the array.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Requests a direct-talk call, giving CallType, the list of CallID values,
				/// CallerID, SessionID, ChannelID and the SipCall and FullDuplex flags. It returns
				/// the servant's bool. CallID is an int array, which is shared with the servant
				/// rather than copied.
				/// </summary>
				public bool iDasDirectTalkCallRequest(string ClientGuid, com.PelviLio.iDasDataType.iDasDirectCallType CallType, int[] CallID, int CallerID, string SessionID, int ChannelID, bool SipCall, bool FullDuplex, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDirectTalkCallRequest", global::Ice.OperationMode.Normal, context__);
					// Returned as false unless the servant's method returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported under the name iDasDirectTalkCallRequest.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The two bools at the end, SipCall then FullDuplex, must not be swapped,
						// because the compiler cannot catch that mistake.
						result__ = ((iDasServerOperations_)servant__).iDasDirectTalkCallRequest(ClientGuid, CallType, CallID, CallerID, SessionID, ChannelID, SipCall, FullDuplex, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Valid only after a normal dispatch.
					return result__;
				}

				/// <summary>
				/// Sends the outcome of a direct-talk request to the local servant and returns its
				/// bool. Result is an input here, separate from the method's return value.
				/// </summary>
				public bool iDasDirectTalkCallResponse(string ClientGuid, int[] CallID, int CallerID, string SessionID, bool Result, int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasDirectTalkCallResponse", global::Ice.OperationMode.Normal, context__);
					// result__ is the method's return, not the Result argument.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasDirectTalkCallResponse if the
							// servant has the wrong type.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// Argument order is ClientGuid, CallID, CallerID, SessionID, Result,
						// ChannelID, then current__.
						result__ = ((iDasServerOperations_)servant__).iDasDirectTalkCallResponse(ClientGuid, CallID, CallerID, SessionID, Result, ChannelID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Read after collocDispatch__ returned and the Direct was destroyed.
					return result__;
				}

				/// <summary>
				/// Pushes one iDasGPSInfo value for DeviceID to the local servant. The call is
				/// void, so a caller learns of a failure only through an exception.
				/// </summary>
				public void iDasGPSUpdate(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasGPSInfo GInfo, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGPSUpdate", global::Ice.OperationMode.Normal, context__);
					// Captures GInfo directly and passes it on as the caller supplied it.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// If the cast fails, the GPS data never reaches the servant.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasGPSUpdate(ClientGuid, DeviceID, GInfo, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Fetches the caller-ID mapper array. This is one of the few operations that sends
				/// no ClientGuid, so its only input is the context carried in current__.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasUserIDMapper[] iDasGetCallIdMapper(global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetCallIdMapper", global::Ice.OperationMode.Normal, context__);
					// A null array from the servant reaches the caller as null.
					com.PelviLio.iDasDataType.iDasUserIDMapper[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasGetCallIdMapper.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// current__ is the only argument the servant method receives.
						result__ = ((iDasServerOperations_)servant__).iDasGetCallIdMapper(current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Returns the servant's array after the Direct is gone.
					return result__;
				}

				/// <summary>
				/// Looks up channel information for SiteName. It sends Localverify to the servant
				/// and passes the servant's Serververify back through an out string.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasChannelInfo[] iDasGetChannelInfoBySiteName(string ClientGuid, string SiteName, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetChannelInfoBySiteName", global::Ice.OperationMode.Normal, context__);
					// Holder for the out string, because the anonymous method cannot use the
					// Serververify parameter directly. Starting at null makes it definitely
					// assigned before it is copied out.
					string SerververifyHolder__ = null;
					// A null result from the servant is passed on unchanged.
					com.PelviLio.iDasDataType.iDasChannelInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException names iDasGetChannelInfoBySiteName on a
							// cast failure.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The servant fills SerververifyHolder__ through its own out parameter,
						// replacing the initial null.
						result__ = ((iDasServerOperations_)servant__).iDasGetChannelInfoBySiteName(ClientGuid, SiteName, Localverify, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Copied only on normal completion. Example: if the servant sets the holder to
					// a value and returns an array, the caller gets both; if it throws, neither is
					// assigned.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns the department list from the local servant, exchanging Localverify for
				/// Serververify in the same way as the other lookups that take a verify value.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetDepartment", global::Ice.OperationMode.Normal, context__);
					// Starts at null and is replaced by whatever the servant writes to its out
					// parameter.
					string SerververifyHolder__ = null;
					com.PelviLio.iDasDataType.iDasDepartment[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A servant of the wrong type ends the call here with
							// OperationNotExistException.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetDepartment(ClientGuid, Localverify, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Assigned from the holder once dispatch has completed without an exception.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns device information from the servant along with a Serververify string. It
				/// follows the same out-holder pattern as the department and site lookups.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetDeviceInfo", global::Ice.OperationMode.Normal, context__);
					// The out value travels through this captured holder because out parameters
					// cannot be used inside the delegate.
					string SerververifyHolder__ = null;
					com.PelviLio.iDasDataType.iDasDeviceInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasGetDeviceInfo when the servant is
							// not an iDasServer.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetDeviceInfo(ClientGuid, Localverify, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Not reached when an exception leaves the method, so Serververify then stays
					// unassigned.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns device information for one SiteName. Unlike iDasGetDeviceInfo, it has no
				/// verify strings and no out parameter.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetDeviceInfoBySite", global::Ice.OperationMode.Normal, context__);
					// Null until the servant answers, and still null if the servant itself returns
					// null.
					com.PelviLio.iDasDataType.iDasDeviceInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasGetDeviceInfoBySite.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetDeviceInfoBySite(ClientGuid, SiteName, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Lists direct-talk sessions for SiteName. It is the only operation here whose
				/// sole data argument is a site name, with no ClientGuid.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetDirectTalkItemList", global::Ice.OperationMode.Normal, context__);
					// The servant's array, or null, is returned exactly as given.
					com.PelviLio.iDasDataType.iDasDirectTalkSession[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasGetDirectTalkItemList on a bad
							// servant type.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetDirectTalkItemList(SiteName, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Returns the frequency list. Like iDasGetCallIdMapper, it passes no data
				/// arguments, only the Current.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetFrequencyList", global::Ice.OperationMode.Normal, context__);
					// Starts null. An empty array from the servant stays empty, and null stays
					// null.
					com.PelviLio.iDasDataType.iDasFreqInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A servant that is not an iDasServer produces
							// OperationNotExistException for iDasGetFrequencyList.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetFrequencyList(current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Returns group information along with Serververify, using a captured holder for
				/// the out string.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetGroupInfo", global::Ice.OperationMode.Normal, context__);
					// The initial null is overwritten by the servant's out assignment.
					string SerververifyHolder__ = null;
					com.PelviLio.iDasDataType.iDasGroupInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasGetGroupInfo.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetGroupInfo(ClientGuid, Localverify, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Copied after dispatch returns normally.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns the groups for DepartID. DepartID sits between Localverify and the out
				/// parameter, and the servant call below keeps that order.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetGroupInfoByDepartID", global::Ice.OperationMode.Normal, context__);
					// The out holder, for the same reason as in the other verify lookups.
					string SerververifyHolder__ = null;
					com.PelviLio.iDasDataType.iDasGroupInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// DepartID is the third argument; moving it would change which int the
						// servant reads.
						result__ = ((iDasServerOperations_)servant__).iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Assigned only when no exception escaped the dispatch.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns one iDasGroupInfo for GroupID, not an array.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetGroupInfoByGroupID", global::Ice.OperationMode.Normal, context__);
					// Pre-made so result__ is definitely assigned. The servant's return always
					// replaces it, so if the servant returns null the caller gets null rather than
					// this instance.
					com.PelviLio.iDasDataType.iDasGroupInfo result__ = new com.PelviLio.iDasDataType.iDasGroupInfo();
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasGetGroupInfoByGroupID if the cast
							// fails.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetGroupInfoByGroupID(ClientGuid, GroupID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Whatever the servant returned, which can be null despite the pre-made
					// default.
					return result__;
				}

				/// <summary>
				/// Asks the servant whether an OTA update applies for DeviceType and LocalVersion.
				/// It returns a bool and passes a ClientUpdateInfo back through Info.
				/// </summary>
				public bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetOTAUpdateInfo", global::Ice.OperationMode.Normal, context__);
					// The holder is pre-made so it is definitely assigned. The servant's out
					// assignment replaces it.
					com.PelviLio.iDasDataType.ClientUpdateInfo InfoHolder__ = new com.PelviLio.iDasDataType.ClientUpdateInfo();
					// False unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasGetOTAUpdateInfo.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, out InfoHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Info is assigned only on normal completion. A false result still copies
					// whatever the servant put in the holder.
					Info = InfoHolder__;
					return result__;
				}

				/// <summary>
				/// Returns the online devices as the servant reports them for ClientGuid.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetOnlineDeviceInfo", global::Ice.OperationMode.Normal, context__);
					// Null is passed through unchanged if the servant returns null.
					com.PelviLio.iDasDataType.iDasDeviceInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException names iDasGetOnlineDeviceInfo on a cast
							// failure.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetOnlineDeviceInfo(ClientGuid, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Returns the site list with a Serververify string, using the same out-holder
				/// pattern.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetSiteInfo", global::Ice.OperationMode.Normal, context__);
					// Replaced by the servant's out value during dispatch.
					string SerververifyHolder__ = null;
					com.PelviLio.iDasDataType.iDasSiteInfo[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// A wrong-typed servant stops the call here.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetSiteInfo(ClientGuid, Localverify, out SerververifyHolder__, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Copied after a normal dispatch.
					Serververify = SerververifyHolder__;
					return result__;
				}

				/// <summary>
				/// Returns a single iDasSiteInfo looked up by SiteName.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetSiteInfoBySiteName", global::Ice.OperationMode.Normal, context__);
					// A default instance exists only to satisfy definite assignment. A null from
					// the servant overwrites it.
					com.PelviLio.iDasDataType.iDasSiteInfo result__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasGetSiteInfoBySiteName.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetSiteInfoBySiteName(ClientGuid, SiteName, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Returns a single iDasSiteInfo selected by SiteType, which is declared as
				/// iDasDeviceType.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasGetSiteInfoByType", global::Ice.OperationMode.Normal, context__);
					// A pre-made default that the servant's return replaces, including with null.
					com.PelviLio.iDasDataType.iDasSiteInfo result__ = new com.PelviLio.iDasDataType.iDasSiteInfo();
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasGetSiteInfoByType.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasGetSiteInfoByType(ClientGuid, SiteType, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Sends a heartbeat registration for ClientGuid to the local servant. It is void,
				/// and ClientGuid is its only data argument.
				/// </summary>
				public void iDasHeartbeatRegist(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasHeartbeatRegist", global::Ice.OperationMode.Normal, context__);
					// Nothing is returned or copied back, so the delegate captures only ClientGuid
					// and current__.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// If the servant is not an iDasServer, the heartbeat fails with
							// OperationNotExistException.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasHeartbeatRegist(ClientGuid, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							// Destroyed after every heartbeat, whether it succeeded or threw.
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Asks the servant to act on DeviceID and returns its bool. This layer takes no
				/// action of its own beyond forwarding.
				/// </summary>
				public bool iDasKillDevice(string ClientGuid, int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasKillDevice", global::Ice.OperationMode.Normal, context__);
					// False unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasKillDevice on a cast failure.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasKillDevice(ClientGuid, DeviceID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Requests listening on ChannelID for ListenTime at SiteName and returns the
				/// servant's bool. ListenTime is forwarded without any range check here.
				/// </summary>
				public bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasListenChannel", global::Ice.OperationMode.Normal, context__);
					// Starts false, and is still false if the delegate body does not run to its
					// assignment.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasListenChannel.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Requests listening to DeviceID for ListenTime on ChannelID and returns the
				/// servant's bool. All three ints are forwarded in declared order.
				/// </summary>
				public bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasListenDevice", global::Ice.OperationMode.Normal, context__);
					// The initial false is replaced only by a completed servant call.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasListenDevice on a wrong servant
							// type.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// DeviceID, ListenTime and ChannelID are all ints, so their order must
						// match the interface exactly.
						result__ = ((iDasServerOperations_)servant__).iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Requests a lock on ChannelID for LockTime, giving CallerID and CallID, and
				/// returns the servant's bool.
				/// </summary>
				public bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasLockChannel", global::Ice.OperationMode.Normal, context__);
					// False until the servant's method returns.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasLockChannel.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// Four int arguments in a row; keep this order when editing.
						result__ = ((iDasServerOperations_)servant__).iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Asks the servant to play the voice record VoiceRecID and returns its bool.
				/// </summary>
				public bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasPlayVoiceRecord", global::Ice.OperationMode.Normal, context__);
					// Stays false unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasPlayVoiceRecord.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasPlayVoiceRecord(ClientGuid, VoiceRecID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Passes a callback proxy of type iDasSDKInterfacePrx for ClientGuid to the local
				/// servant. The proxy object is handed over as is, and nothing is returned.
				/// </summary>
				public void iDasRegistSDKInterface(string ClientGuid, com.PelviLio.iDasProtocol.iDasSDKInterfacePrx Callback, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRegistSDKInterface", global::Ice.OperationMode.Normal, context__);
					// Callback is captured and passed on without being copied or checked for null.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure means the callback is never handed to the servant.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasRegistSDKInterface(ClientGuid, Callback, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Passes an Ice.Identity for ClientGuid to the local servant instead of a proxy.
				/// The call is void.
				/// </summary>
				public void iDasRegistSDKInterfaceNat(string ClientGuid, Ice.Identity identID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRegistSDKInterfaceNat", global::Ice.OperationMode.Normal, context__);
					// Captures identID and hands it to the servant unchanged.
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for
							// iDasRegistSDKInterfaceNat.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						((iDasServerOperations_)servant__).iDasRegistSDKInterfaceNat(ClientGuid, identID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
				}

				/// <summary>
				/// Asks the servant to remove the dynamic group GroupID and returns its bool.
				/// </summary>
				public bool iDasRemoveDynamicGroup(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRemoveDynamicGroup", global::Ice.OperationMode.Normal, context__);
					// False until the servant answers.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException names iDasRemoveDynamicGroup if the
							// servant has the wrong type.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasRemoveDynamicGroup(ClientGuid, GroupID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Requests GPS data for an array of DeviceID values at SiteName, with Length
				/// forwarded. This layer does not compare Length with the array's length.
				/// </summary>
				public bool iDasRequestDeviceGPS(string ClientGuid, int[] DeviceID, string SiteName, int Length, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRequestDeviceGPS", global::Ice.OperationMode.Normal, context__);
					// Starts false.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasRequestDeviceGPS.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// The DeviceID array is the caller's own object and is shared with the
						// servant.
						result__ = ((iDasServerOperations_)servant__).iDasRequestDeviceGPS(ClientGuid, DeviceID, SiteName, Length, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Requests a dynamic group of the given devices, with CallerID, LimitTime and
				/// Emergency, and returns the servant's int.
				/// </summary>
				public int iDasRequestDynamicGroup(string ClientGuid, int[] DeviceID, int CallerID, int LimitTime, bool Emergency, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRequestDynamicGroup", global::Ice.OperationMode.Normal, context__);
					// The int default is 0. A caller that gets 0 cannot tell from this value alone
					// whether the servant returned 0 or never assigned it.
					int result__ = 0;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasRequestDynamicGroup.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasRequestDynamicGroup(ClientGuid, DeviceID, CallerID, LimitTime, Emergency, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// The int the servant returned, read after the Direct was destroyed.
					return result__;
				}

				/// <summary>
				/// Forwards DeviceID to the servant's iDasRevivalDevice and returns its bool.
				/// </summary>
				public bool iDasRevivalDevice(string ClientGuid, int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasRevivalDevice", global::Ice.OperationMode.Normal, context__);
					// False unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasRevivalDevice.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasRevivalDevice(ClientGuid, DeviceID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Sends Message to the devices in the DeviceID array and returns the servant's
				/// bool. DeviceCount and length travel as separate ints alongside the array and
				/// string, and nothing here checks them against either.
				/// </summary>
				public bool iDasSendMessage(string ClientGuid, int[] DeviceID, int DeviceCount, string Message, int messagetype, int length, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasSendMessage", global::Ice.OperationMode.Normal, context__);
					// Starts false.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasSendMessage.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// Order is ClientGuid, DeviceID, DeviceCount, Message, messagetype,
						// length, then current__. The three ints can be swapped without a compile
						// error.
						result__ = ((iDasServerOperations_)servant__).iDasSendMessage(ClientGuid, DeviceID, DeviceCount, Message, messagetype, length, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Sets ChannelID and ChannelNum for the devices in DeviceIDs and returns the
				/// servant's bool.
				/// </summary>
				public bool iDasSetDeviceChannel(string ClientGuid, int[] DeviceIDs, int ChannelID, int ChannelNum, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasSetDeviceChannel", global::Ice.OperationMode.Normal, context__);
					// False unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasSetDeviceChannel.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasSetDeviceChannel(ClientGuid, DeviceIDs, ChannelID, ChannelNum, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Starts video for DeviceID with the VideoSetting value and returns the servant's
				/// string.
				/// </summary>
				public string iDasStartVideo(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.VideoCapInfo VideoSetting, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasStartVideo", global::Ice.OperationMode.Normal, context__);
					// Starts null, so the caller gets null unless the servant returns a string.
					string result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasStartVideo.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasStartVideo(ClientGuid, DeviceID, VideoSetting, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// The servant's string, possibly null, returned after cleanup.
					return result__;
				}

				/// <summary>
				/// Forwards a VideoSession string to the servant's iDasStopVideo and returns its
				/// bool.
				/// </summary>
				public bool iDasStopVideo(string ClientGuid, string VideoSession, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasStopVideo", global::Ice.OperationMode.Normal, context__);
					// False until the servant returns.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasStopVideo.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasStopVideo(ClientGuid, VideoSession, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Forwards VoiceRecID to the servant's iDasStopVoiceRecord and returns its bool.
				/// </summary>
				public bool iDasStopVoiceRecord(string ClientGuid, int VoiceRecID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasStopVoiceRecord", global::Ice.OperationMode.Normal, context__);
					// Starts false.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasStopVoiceRecord.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasStopVoiceRecord(ClientGuid, VoiceRecID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Forwards ChannelID to the servant's iDasUnLockChannel and returns its bool.
				/// Unlike iDasLockChannel, it takes no time or caller values.
				/// </summary>
				public bool iDasUnLockChannel(string ClientGuid, int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasUnLockChannel", global::Ice.OperationMode.Normal, context__);
					// False unless the servant returns true.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Reported as OperationNotExistException for iDasUnLockChannel.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasUnLockChannel(ClientGuid, ChannelID, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Sends FileName, CallID, CallerID and CallTime to the servant and returns its
				/// bool. CallTime is a string and is forwarded unparsed.
				/// </summary>
				public bool iDasVoiceFileUploadRequest(string ClientGuid, string FileName, int CallID, int CallerID, string CallTime, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasVoiceFileUploadRequest", global::Ice.OperationMode.Normal, context__);
					// Starts false.
					bool result__ = false;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// Cast failure is reported for iDasVoiceFileUploadRequest.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						result__ = ((iDasServerOperations_)servant__).iDasVoiceFileUploadRequest(ClientGuid, FileName, CallID, CallerID, CallTime, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					return result__;
				}

				/// <summary>
				/// Queries voice records by CallID, CallerID, the BeginTime and EndTime strings,
				/// and callType. It returns the servant's array of iDasVoiceRecord.
				/// </summary>
				public com.PelviLio.iDasDataType.iDasVoiceRecord[] iDasVoiceRecordRequest(string ClientGuid, int CallID, int CallerID, string BeginTime, string EndTime, int callType, global::System.Collections.Generic.Dictionary<string, string> context__)
				{
					Current current__ = new Current();
					initCurrent__(ref current__, "iDasVoiceRecordRequest", global::Ice.OperationMode.Normal, context__);
					// Null until the servant answers, and passed on as null if that is what the
					// servant returns.
					com.PelviLio.iDasDataType.iDasVoiceRecord[] result__ = null;
					IceInternal.Direct.RunDelegate inS__ = delegate(global::Ice.Object obj__)
					{
						iDasServer servant__ = null;
						try
						{
							servant__ = (iDasServer)obj__;
						}
						catch(global::System.InvalidCastException)
						{
							// OperationNotExistException for iDasVoiceRecordRequest when the
							// servant is not an iDasServer.
							throw new Ice.OperationNotExistException(current__.id, current__.facet, current__.operation);
						}
						// BeginTime and EndTime are both strings, so their order must match the
						// interface.
						result__ = ((iDasServerOperations_)servant__).iDasVoiceRecordRequest(ClientGuid, CallID, CallerID, BeginTime, EndTime, callType, current__);
						return Ice.DispatchStatus.DispatchOK;
					};
					IceInternal.Direct direct__ = null;
					try
					{
						direct__ = new IceInternal.Direct(current__, inS__);
						try
						{
							direct__.servant().collocDispatch__(direct__);
						}
						finally
						{
							direct__.destroy();
						}
					}
					catch(global::Ice.SystemException)
					{
						throw;
					}
					catch(global::System.Exception ex__)
					{
						IceInternal.LocalExceptionWrapper.throwWrapper(ex__);
					}
					// Returns the servant's array once dispatch and cleanup are both complete.
					return result__;
				}
			}
		}
	}
}
#pragma warning restore 1591
