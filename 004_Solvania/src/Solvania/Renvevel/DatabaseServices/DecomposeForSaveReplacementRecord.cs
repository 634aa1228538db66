/*
 * Carries a replacement, given either as an object or as an id, plus an exchangeXData flag. Each
 * constructor sets one form and leaves the other at its default, null or default(ObjectId).
 */
namespace Solvania.Renvevel.DatabaseServices
{
  public struct DecomposeForSaveReplacementRecord
  {
    internal bool m_exchangeXData;
    internal DBObject m_replace;
    internal ObjectId m_replaceId;
    
    public DecomposeForSaveReplacementRecord (ObjectId replacement, bool exchangeXData) : this()
    {
      m_exchangeXData = exchangeXData;
      m_replaceId = replacement;
    }

    public DecomposeForSaveReplacementRecord (DBObject replacement, bool exchangeXData) : this()
    {
      m_exchangeXData = exchangeXData;
      m_replace = replacement;
    }

    public bool ExchangeXData { get { return m_exchangeXData; } }

    public DBObject ReplacementObject { get { return m_replace; } }
    public ObjectId ReplacementId { get { return m_replaceId; } }
  }
}
