using System.IO;
using System.ServiceModel;

namespace MessagingContracts
{
    /// <summary>
    /// WCF服务协定
    /// 这是通信的"合同",定义了客户端和服务器之间如何交换数据
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    internal interface IMessageService
    {
        /// <summary>
        /// 发送消息的操作
        /// IsOneWay = true 表示这是单向调用,不等待返回
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendMessage(MemoryStream message);
    }
}
