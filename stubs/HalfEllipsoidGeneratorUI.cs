// Stand-in for the game's generator UI and Unity's slider: SetMeta reads the meta in the machine's culture.
namespace UnityEngine.UI
{
    public class Slider
    {
        public float value;
    }
}

public class HalfEllipsoidGeneratorUI
{
    public UnityEngine.UI.Slider caveAmount = new(), landHeight = new();

    public void SetMeta(string meta)
    {
        var parts = meta.Split(',');
        caveAmount.value = float.Parse(parts[0]);
        if (parts.Length > 1)
        {
            landHeight.value = float.Parse(parts[1]);
        }
    }
}
