/*
 * Declares the Message receiver contract and three message kinds.
 */
namespace LoLStudio2
{
	public interface MsgReceiver
	{
		void msgReceive(Message message);
	}
	
	public enum MsgType
	{
		test, progress, log
	}
}
