/*
 * Declares a 68xx-family parser under CommandParser and four model parsers under it; each class
 * adds only an empty constructor, so all behavior comes from CommandParser.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
  #region Command Parser
  /// <summary>
  /// Common parent of the four model parsers below; it adds no members of its own.
  /// </summary>
  public class CommandParser68xxGC : CommandParser
  {
    public CommandParser68xxGC()
    {
    }

  }
  public class CommandParser6890 : CommandParser68xxGC
  {
    public CommandParser6890()
    {
    }

  }
  public class CommandParser6852 : CommandParser68xxGC
  {
    public CommandParser6852()
    {
    }

  }
  public class CommandParser6850 : CommandParser68xxGC
  {
    public CommandParser6850()
    {
    }

  }
  public class CommandParser6820 : CommandParser68xxGC
  {
    public CommandParser6820()
    {
    }

  }
  #endregion
}
