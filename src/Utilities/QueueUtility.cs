/*
 * Parses an export queue message of the form name_getCurrent_username, with an optional fourth
 * part for the active group id, into an ExportJsonFileQueueMessage.
 */
using MileTia.ParcelPrepExtensions.Models;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class QueueUtility
    {
        public static ExportJsonFileQueueMessage ParseJsonExportQueueMessage(string message)
        {
            var queueMessage = new ExportJsonFileQueueMessage();          
            // Fewer than three parts throws IndexOutOfRangeException, and a second part other than
            // true or false throws FormatException. An underscore inside a field shifts every
            // later field.
            var queueMessageArray = message.Split('_');
            if (queueMessageArray.Length > 3)
            {
                queueMessage.ActiveGroupId = queueMessageArray[3];
            }
            queueMessage.Name = queueMessageArray[0];
            queueMessage.GetCurrent = bool.Parse(queueMessageArray[1]);
            queueMessage.Username = queueMessageArray[2];            
            return queueMessage;
        }
    }
}
