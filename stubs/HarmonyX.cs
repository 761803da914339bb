// Stand-in for the two calls HarmonyX adds to Harmony, handed on to Lib.Harmony.
namespace HarmonyLib
{
    public static class HarmonyXCalls
    {
        extension(Harmony harmony)
        {
            public static Harmony CreateAndPatchAll(System.Type type)
            {
                var created = new Harmony(type.FullName);
                created.CreateClassProcessor(type).Patch();
                return created;
            }

            public void UnpatchSelf() => harmony.UnpatchAll(harmony.Id);
        }
    }
}
