/// <summary>
/// Global access point holding one shared ItemManager, created when the class is first used.
/// </summary>
public static class UnitZ {
    public static ItemManager itemManager = new ItemManager();
}
