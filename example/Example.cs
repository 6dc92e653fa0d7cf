/*
 * Hosts a server, connects a client to the same TCP address and sends it one string.
 */
using System;
using System.Threading;
using DSInterProcessCommunicator;

class Example
{
	static void Main()
	{
		var factory = new Factory();
		var received = new ManualResetEvent(false);
		using (var server = factory.CreateServer("net.tcp://localhost:8099/example"))
		{
			server.ClientMessageReceived += (s, e) => { Console.WriteLine(e.Message); received.Set(); };
			using (var client = factory.CreateClient("net.tcp://localhost:8099/example"))
			{
				client.SendMessageToServer("hello");
				// Returns when the handler sets the event, or after 9000 ms.
				received.WaitOne(9000);
			}
		}
	}
}
