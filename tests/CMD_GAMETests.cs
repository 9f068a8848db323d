/*
 * Tests of the CMD_GAME enum: members cast to wire numbers and back, names parse, and undefined
 * numbers and names are rejected. A second test checks each member's value range and that exactly
 * one value is shared by two names.
 */
using System;
using System.Linq;
using Xunit;

public class CMD_GAMETests {
  [Fact]
  public void MembersTurnIntoWireNumbersAndBack() {
    Assert.Equal(51001, (int)CMD_GAME.SUB_G_WORLD_CHAT);
    Assert.Equal(CMD_GAME.SUB_G_TITLE_TO_TIME, (CMD_GAME)170004);
    Assert.Equal(CMD_GAME.SUB_G_WORLD_CHAT, Enum.Parse<CMD_GAME>("SUB_G_WORLD_CHAT"));
    Assert.False(Enum.IsDefined(typeof(CMD_GAME), 32800));
    Assert.False(Enum.TryParse<CMD_GAME>("SUB_G_NOPE", out _));
  }

  [Fact]
  public void CodesKeepTheRangesAndTheOneSharedValueThatTheCommentsState() {
    var names = Enum.GetNames<CMD_GAME>();
    foreach (var name in names) {
      var number = (int)Enum.Parse<CMD_GAME>(name);
      // Members starting with MAIN_ must lie in 30001–33000, and every other member in 86–170004.
      var inRange = name.StartsWith("MAIN_") ? number >= 30001 && number <= 33000 : number >= 86 && number <= 170004;
      Assert.True(inRange, $"{name} = {number}");
    }
    // Assert.Single fails unless exactly one value is shared by more than one name.
    var shared = Assert.Single(names.GroupBy(name => (int)Enum.Parse<CMD_GAME>(name)).Where(group => group.Count() > 1));
    Assert.Equal(31000, shared.Key);
    Assert.Equal(new[] { "MAIN_G_TASK_EVENT_CITY", "SUB_G_FIGHTING_PVE" }, shared.OrderBy(name => name));
  }
}
