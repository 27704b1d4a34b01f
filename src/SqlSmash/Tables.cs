/*
 * Carries a row count, which protobuf-net serializes as contract field 1.
 */
using ProtoBuf;

namespace SqlSmash
{
  [ProtoContract]
  public class Tables : SmoObject
  {
    public Tables(){}

    long rowCount;
    [ProtoMember(1)]
    public long RowCount
    {
      get { return rowCount; }
      set { rowCount = value; }
    }
  }
}
