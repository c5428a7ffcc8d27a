namespace メールのみ.DAOs
{
    /// <summary>The length of the trial.</summary>
    public static class LisenceRestDays
    {
        public const int days = 30;
    }
}
