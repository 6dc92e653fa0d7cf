/*
 * Creates the paired client and server endpoints used for interprocess messaging.
 */
namespace DSInterProcessCommunicator
{
	public interface IFactory
	{
		IClient CreateClient(string serverEndPoint);

		IServer CreateServer(string endPointName);
	}
}
