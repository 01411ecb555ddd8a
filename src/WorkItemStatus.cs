/*
 * Lists four work item states, each pinned to an explicit integer.
 */
namespace Lanlavia
{
    public enum WorkItemStatus
    {
        /// <summary>
        /// Being zero, Completed is also the value of a default, uninitialized status.
        /// </summary>
        Completed = 0,
        Queued = 1,
		Executing =2,
        Aborted = 3
    }
    

}
