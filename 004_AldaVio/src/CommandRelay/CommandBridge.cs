/*
 * Receives command strings, reachable by proxy across application domains because it derives from
 * MarshalByRefObject, and passes them on to the main workspace's command router.
 */
using System;
using System.Reflection;
using AldaVio;
using AldaVio.Interfaces;

namespace CommandRelay
{
    internal class CommandBridge : MarshalByRefObject, IAddinCommandMessages
    {
        public void ExecuteCommandMessage(string command)
        {
            Type type = GetType();
            // If no public instance method with one string parameter matches, method is null; that
            // exception, like any thrown by the invoked method, is caught and ignored.
            MethodInfo method = type.GetMethod(Ykha2vWjMhbeN3WjWIU.cHSRFmWdh37dqpjp9Iq.JcA28wUk4TU(24506), new[] { typeof(string) });
            try
            {
                method.Invoke(this, new object[] { command });
            }
            catch { }
        }

        public void RouteCommand(string command)
        {
            Program.MainWorkSpace.Commands.
                CommandRouter(command);
        }
    }
}
