namespace startevery
{
    static class ClassAutostart
    {
        public static bool getAutostartInit() { return false; }
        public static void setAutostartRegistry(bool enable) { }
    }
}
