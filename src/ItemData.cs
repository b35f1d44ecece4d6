/// <summary>
/// Item definition known only by its name, marked serializable for the engine.
/// </summary>
[System.Serializable]
public class ItemData {
    public string ItemName;
}
