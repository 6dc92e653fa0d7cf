using System;

namespace DSInterProcessCommunicator
{
	/// <summary>
	/// 定义服务器接口
	/// </summary>
	public interface IServer : IDisposable
	{
		// 客户端消息接收事件
		event EventHandler<MessageReceivedEventArgs> ClientMessageReceived;
	}
}
