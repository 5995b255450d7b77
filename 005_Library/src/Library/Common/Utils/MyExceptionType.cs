namespace Common.Utils
{
  /// <summary>
  /// Application error numbers passed to MyException
  /// </summary>
  public class MyExceptionType
  {
    public const int Only1RecordIsChangedByCUDException = 1001;
    public const int RecordHasReferenceException = 1002;
  }

  /// <summary>
  /// Values stored in the OfflineAction column of a record
  /// </summary>
  public enum DBAction
  {
    /// <summary>
    /// These numbers are what the column stores, so renumbering changes the meaning of existing
    /// rows.
    /// </summary>
    Added = 1,
    Modified = 2
  }
}
