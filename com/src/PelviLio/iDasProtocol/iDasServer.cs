namespace com.PelviLio.iDasProtocol
{
	/// <summary>
	/// Servant side of iDasServer (written for this build; the generated interface was missing).
	/// </summary>
	public interface iDasServer : Ice.Object, iDasServerOperations_, iDasServerOperationsNC_
	{
	}

	/// <summary>
	/// Servant side of iDasSDKInterface (written for this build; the generated interface was missing).
	/// </summary>
	public interface iDasSDKInterface : Ice.Object, iDasSDKInterfaceOperations_, iDasSDKInterfaceOperationsNC_
	{
	}
}
