using System.Diagnostics;
using System.Threading;
using Renci.SshNet;

namespace PanelConfigurator.Model
{
    /// <summary>
    /// Network stability of one panel: it is reached over SSH round after round, a second apart;
    /// Result counts the rounds it answered and their mean time. It passes when all answered.
    /// </summary>
    public class cStabilityTest
    {
        private readonly ConnectionInfo connectionInfo;
        private readonly int rounds;

        public string Result { get; private set; } = "";
        public bool Passed { get; private set; }

        public cStabilityTest(ConnectionInfo connectionInfo, int rounds)
        {
            this.connectionInfo = connectionInfo;
            this.rounds = rounds;
        }

        public bool Run(System.Action<string> progress)
        {
            int answered = 0;
            long totalMs = 0;
            string output = "";
            for (int i = 1; i <= rounds; i++)
            {
                progress("Round " + i + "/" + rounds);
                Stopwatch sw = Stopwatch.StartNew();
                if (SSHHelper.runSSHCmd(myDefs.SSH_COMMANDS.upTime, ref output, connectionInfo))
                {
                    answered++;
                    totalMs += sw.ElapsedMilliseconds;
                }
                if (i < rounds) Thread.Sleep(1000);
            }
            Result = answered + "/" + rounds + " answered" + (answered > 0 ? ", " + (totalMs / answered) + " ms" : "");
            return Passed = answered == rounds;
        }
    }
}
