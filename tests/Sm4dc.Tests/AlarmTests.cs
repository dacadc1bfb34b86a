/*
 * Fills an alarm list with ten objects that differ only in status; the list must count three of
 * them as warnings and four as failures.
 */
using System.Linq;
using Xunit;

namespace pridania.sm4dc.Tests
{
  public class AlarmTests
  {
    [Fact]
    public void CountsWarningsAndFailuresByStatus()
    {
      var list = new Sm4dcAlarmList();
      foreach (var status in new[] { -12, -11, 11, 12, 21, 22, 2, 10, 20, 1 })
        list.Add(new Sm4dcAlarmObject { Status = status });
      Assert.Equal(3, list.WarningsCount);
      Assert.Equal(4, list.FailuresCount);
    }
  }
}
