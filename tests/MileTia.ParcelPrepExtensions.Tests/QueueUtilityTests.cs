using MileTia.ParcelPrepExtensions.Utilities;

namespace MileTia.ParcelPrepExtensions.Tests;

public class QueueUtilityTests
{
    [Fact]
    public void ParseJsonExportQueueMessage_ReadsAllFourParts()
    {
        var message = QueueUtility.ParseJsonExportQueueMessage("report_true_user_7");

        Assert.Equal(("report", true, "user", "7"), (message.Name, message.GetCurrent, message.Username, message.ActiveGroupId));
    }

    [Fact]
    public void ParseJsonExportQueueMessage_LeavesActiveGroupEmptyWithoutFourthPart()
    {
        var message = QueueUtility.ParseJsonExportQueueMessage("report_False_user");

        Assert.Equal(("report", false, "user", ""), (message.Name, message.GetCurrent, message.Username, message.ActiveGroupId));
    }

    [Fact]
    public void ParseJsonExportQueueMessage_ThrowsOnBadSecondPartOrTooFewParts()
    {
        Assert.Throws<FormatException>(() => QueueUtility.ParseJsonExportQueueMessage("report_yes_user"));
        Assert.Throws<IndexOutOfRangeException>(() => QueueUtility.ParseJsonExportQueueMessage("report_true"));
    }
}
