/*
 * Groups three path strings for message, error and log output. The parameterless constructor sets
 * all three to empty strings so none is null by default. The three-argument form overwrites them
 * with the given values, which may include null.
 */
using System.Runtime.Serialization;

namespace Dorvafen.ScriptExchange.DataContracts
{
    #region StoreAndForward

    [DataContract(Namespace = "http://dorvafen.com.au/integration/v1")]
    public class StoreAndForwardInfo
    {
        [DataMember]
        public string MessagePath { get; set; }
        [DataMember]
        public string ErrorPath { get; set; }
        [DataMember]
        public string LogPath { get; set; }

        public StoreAndForwardInfo()
            : base()
        {
            this.MessagePath = "";
            this.ErrorPath = "";
            this.LogPath = "";
        }
        public StoreAndForwardInfo(string messagePath, string errorPath, string logPath)
            : this()
        {
            this.MessagePath = messagePath;
            this.ErrorPath = errorPath;
            this.LogPath = logPath;
        }

    }
    #endregion
}
