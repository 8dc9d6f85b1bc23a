/*
 * A second message bus, keyed by the runtime type of the message object rather than an enum. The
 * nested subclasses are the message kinds and carry text, flags or a value. Receivers register
 * with an instance of the kind they want, and send delivers only to entries whose type exactly
 * equals the sent message's type.
 */
using System;
using System.Collections.Generic;

namespace LoLStudio2
{
    public class Msg
    {
        #region base
        /// <summary>
        /// Only type.GetType() is stored, so any instance works as the key: register(r, new
        /// Msg.status()) receives every status message. There is no duplicate check, so registering
        /// twice means receiving each message twice.
        /// </summary>
        public static void register(receiver receiver, Msg type)
        {
            Tuple<Type, receiver> newreceiver = new Tuple<Type, receiver>(type.GetType(), receiver);
            targets.Add(newreceiver);
        }
        /// <summary>
        /// Removes the first matching pair, so one call undoes one registration.
        /// </summary>
        public static void unregister(receiver receiver, Msg type)
        {
            Tuple<Type, receiver> newreceiver = new Tuple<Type, receiver>(type.GetType(), receiver);
            targets.Remove(newreceiver);
        }
        public static void send(Msg message)
        {
            // As in Messenger.send, a copy of the list is walked and a throwing receiver is traced.
            foreach (Tuple<Type, receiver> target in targets.ToArray())
            {
                try
                {
                    if (target.Item1 == message.GetType()) target.Item2.MsgReceive(message);
                }
                catch (Exception ex) { System.Diagnostics.Trace.TraceError(ex.ToString()); }
            }
        }
        public interface receiver
        {
            void MsgReceive(Msg message);
        }
        /// <summary>
        /// Public and static, so any code can read or change the registrations directly.
        /// </summary>
        public static List<Tuple<Type, receiver>> targets = new List<Tuple<Type, receiver>>();
        #endregion
        public class updateapp : Msg
        {
            public string text;
            public bool log = false;
            public updateapp() { }
            public updateapp(string text, bool log) { this.text = text; this.log = log; }
        }
        public class updatedata : Msg
        {
            public string text;
            public bool log = false;
            public updatedata() { }
            public updatedata(string text, bool log) { this.text = text; this.log = log; }
        }
        public class updatedebug : Msg
        {
            public string text;
            public bool log = false;
            public updatedebug() { }
            public updatedebug(string text, bool log) { this.text = text; this.log = log; }
        }
        public class load : Msg
        {
            public string text;
            public bool log = false;
            public bool reset = false;
            public bool debug = false;
            public load() { }
            /// <summary>
            /// The optional flags default to false, so new load(text) sends a plain message with no
            /// log, debug or reset flag.
            /// </summary>
            public load(string text, bool log = false, bool debug = false, bool reset = false) { this.text = text; this.log = log; this.reset = reset; this.debug = debug; }
        }
        public class status : Msg
        {
            public int value;
            public status() { }
            public status(int value) { this.value = value; }
        }
        public class shutdown : Msg
        {
            public shutdown() { }
        }
        public class stopupdate : Msg
        {
            public stopupdate() { }
        }
    }
}
