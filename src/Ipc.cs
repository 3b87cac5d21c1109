/*
 * Hands a path from the command line to an already running instance and opens the matching dialog
 * there. The serving process must call StartServer first, so the channel name and the "ipc" object
 * URI exist when Send connects.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace Szyfrator
{
    class Ipc : MarshalByRefObject
    {
        static readonly string name = "szyfrator";
        public static void StartServer()
        {
            IpcServerChannel channel = new IpcServerChannel(name);
            ChannelServices.RegisterChannel(channel, false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(Ipc), "ipc", WellKnownObjectMode.Singleton);
        }
        public static void Send(string[] args)
        {
            IpcClientChannel channel = new IpcClientChannel();
            ChannelServices.RegisterChannel(channel, false);
            // Registering Ipc as a well-known client type makes the following new Ipc() a proxy,
            // so Run executes in the server's process.
            RemotingConfiguration.RegisterWellKnownClientType(typeof(Ipc), $"ipc://{name}/ipc");
            new Ipc().Run(Environment.GetCommandLineArgs());
        }

        public void Run(string[] args)
        {
            // args[0] is the program path, so with no further argument nothing opens.
            if (args.Length < 2)
                return;
            if (System.IO.Directory.Exists(args[1]))
            {
                new EncryptDirectory(args[1], true).ShowDialog();
                return;
            }
            if (System.IO.File.Exists(args[1]))
            {
                // ToLower lets ".END" match ".end"; a path that is neither file nor directory
                // opens nothing.
                var ext = System.IO.Path.GetExtension(args[1]).ToLower();
                if (ext == ".end")
                    new DecryptDirectory(args[1], true).ShowDialog();
                else if (ext == ".enc")
                    new DecryptFile(args[1], true).ShowDialog();
                else
                    new EncryptFile(args[1], true).ShowDialog();
            }
        }
    }
}
