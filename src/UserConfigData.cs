public static class UserConfigData
{
    // First run of the app: every setting starts from its default.
    public static void SetSystemDefault()
    {
        ConfigGameSetting.SetDefaultSetting();
    }
}
