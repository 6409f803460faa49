/// <summary>
/// Callback signature that receives one UASegment and returns nothing.
/// </summary>
public delegate void ReceiveNotify(UASegment seg);
