using IMAPI2.Interop;

namespace MelnoLia.BurnManager
{
    /// <summary>
    /// What the burn worker reports: the task, the writer's action and the sectors written.
    /// </summary>
    public class BurnData
    {
        public string uniqueRecorderId;
        public string statusMessage;
        public BURN_MEDIA_TASK task;

        public long elapsedTime;
        public long remainingTime;
        public long totalTime;

        public IMAPI_FORMAT2_DATA_WRITE_ACTION currentAction;
        public long startLba;
        public long sectorCount;
        public long lastReadLba;
        public long lastWrittenLba;
        public long totalSystemBuffer;
        public long usedSystemBuffer;
        public long freeSystemBuffer;

        /// <summary>
        /// Progress reports are handled later on the window's thread: each carries its own copy.
        /// </summary>
        public BurnData Copy()
        {
            return (BurnData)this.MemberwiseClone();
        }
    }
}
