/*
 * Builds TCP-bound WCF clients and servers that pass any object: the client binary-serializes it
 * into a stream, and one shared server instance deserializes it and raises an event.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using MessagingContracts;

namespace DSInterProcessCommunicator
{
	public class Factory : IFactory
	{
		public IClient CreateClient(string serverEndPoint)
		{
			return new Client(serverEndPoint);
		}

		public IServer CreateServer(string endPointName)
		{
			return new Server(endPointName);
		}
	}

	internal class Client : ClientBase<IMessageService>, IClient
	{
		public Client(string serverEndPoint)
			: base(new NetTcpBinding(), new EndpointAddress(serverEndPoint))
		{
		}

		public void SendMessageToServer(object message)
		{
			var stream = new MemoryStream();
			new BinaryFormatter().Serialize(stream, message);
			// Rewinds so the receiving side reads the stream from its first byte.
			stream.Position = 0;
			Channel.SendMessage(stream);
		}
	}

	/// <summary>
	/// ServiceHost accepts an existing instance only in single-instance mode, which the constructor
	/// below relies on.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	internal class Server : IServer, IMessageService
	{
		private readonly ServiceHost host;

		public event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;

		public Server(string endPointName)
		{
			host = new ServiceHost(this, new Uri(endPointName));
			// Opening here means the endpoint listens before any handler is attached.
			host.Open();
		}

		public void SendMessage(MemoryStream message)
		{
			ClientMessageReceived?.Invoke(this, new MessageReceivedEventArgs { Message = new BinaryFormatter().Deserialize(message) });
		}

		public void Dispose()
		{
			host.Close();
		}
	}
}
