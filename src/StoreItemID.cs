/// <summary>
/// Enumerates store items with explicit, gapped values; no member is 0, so default(StoreItemID)
/// matches no named item.
/// </summary>
public enum StoreItemID
{
    VipPack1 = 1,
    VipPack2 = 2,
    VipPack3 = 3,
    GoldPack1 = 4,
    GoldPack2 = 5,
    GoldPack3 = 6,
    GoldPackFree = 10,
    Pack1 = 31,
    Pack2 = 32,
    Pack3 = 33,
    Pack4 = 34,
    Pack5 = 35,
    Pack6 = 36,
    Pack7 = 37,
    Pack8 = 38,
    Pack9 = 39,
}
