using System;

namespace DSInterProcessCommunicator
{
    /// <summary>
    /// 客户端接口，用于向服务器发送消息
    /// </summary>
    public interface IClient : IDisposable
    {
        // 发送消息到服务器
        void SendMessageToServer(object message);
    }
}
