namespace SigninService
{
	using System.ServiceModel;

	[ServiceContract()]
	public interface ISigninServiceCallback
	{
		/// <summary>
		/// One-way, so the service sends without waiting for a reply.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void OnServiceStop();
	}
}
