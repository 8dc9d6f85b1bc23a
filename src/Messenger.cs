/*
 * A message bus keyed by the MsgType enum. Receivers register (type, receiver) pairs, and send
 * delivers each Message to every pair whose type equals the message's type. The convenience
 * overloads only pack their arguments, in order, into the object array a Message carries.
 */
using System;
using System.Collections.Generic;

namespace LoLStudio2
{
    /// <summary>
    /// Sends a message to every receiver subscribed to its type. An exception from a receiver is
    /// traced and doesn't stop delivery to the receivers after it.
    /// </summary>
    public static class Messenger
    {
        public static void send(Message message)
        {
            // A copy of the list is walked, so a receiver may subscribe or unsubscribe meanwhile.
            foreach (Tuple<MsgType, MsgReceiver> target in targets.ToArray())
            {
                try
                {
                    if (message.type == target.Item1) target.Item2.msgReceive(message);
                }
                catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); }
            }
        }
        public static void send(MsgType type)
        {
            send(new Message(type, new object[] { }));
        }
        public static void send(MsgType type, object message)
        {
            send(new Message(type, new object[] { message }));
        }
        public static void send(MsgType type, object message1, object message2)
        {
            send(new Message(type, new object[] { message1, message2 }));
        }
        public static void send(MsgType type, object message1, object message2, object message3)
        {
            send(new Message(type, new object[] { message1, message2, message3 }));
        }
        public static void send(MsgType type, object[] message)
        {
            send(new Message(type, message));
        }
        /// <summary>
        /// Pairs compare by value, so subscribing the same receiver to the same type twice keeps
        /// one entry; receivers compare by their own Equals. One receiver may hold entries for
        /// several types.
        /// </summary>
        public static void subscribe(MsgReceiver receiver, MsgType type)
        {
            Tuple<MsgType, MsgReceiver> newreceiver = new Tuple<MsgType, MsgReceiver>(type, receiver);
            if (!targets.Contains(newreceiver)) targets.Add(newreceiver);
        }
        /// <summary>
        /// Removes only the entry for this type; the receiver's other subscriptions stay.
        /// </summary>
        public static void unsubscribe(MsgReceiver receiver, MsgType type)
        {
            Tuple<MsgType, MsgReceiver> newreceiver = new Tuple<MsgType, MsgReceiver>(type, receiver);
            if (targets.Contains(newreceiver)) targets.Remove(newreceiver);
        }
        /// <summary>
        /// A static list shared by all callers, so subscriptions last until removed and keep their
        /// receivers reachable.
        /// </summary>
        private static List<Tuple<MsgType, MsgReceiver>> targets = new List<Tuple<MsgType, MsgReceiver>>();
    }

    public class Message
    {
        public readonly MsgType type;
        public object[] message { get; private set; }
        public Message(MsgType type, object[] message)
        {
            this.type = type;
            this.message = message;
        }
        /// <summary>
        /// Wraps a single object. An object[] argument binds to the other constructor instead and
        /// becomes the array itself.
        /// </summary>
        public Message(MsgType type, object message)
        {
            this.type = type;
            this.message = new object[] { message };
        }
    }
    /// <summary>
    /// Subscribes to test messages when constructed and sends a two-element payload; msgReceive
    /// does nothing with what it gets.
    /// </summary>
    public class MsgTest : MsgReceiver
    {
        public MsgTest()
        {
            Messenger.subscribe(this, MsgType.test);
        }
        public void send()
        {
            Messenger.send(new Message(MsgType.test, new object[] { "test", 5 }));
        }
        public void msgReceive(Message message)
        {
        }
    }
}
