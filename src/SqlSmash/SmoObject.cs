namespace SqlSmash
{
  /// <summary>
  /// The base of the server objects that the library models, such as <see cref="Tables"/>.
  /// </summary>
  public class SmoObject
  {
  }
}
