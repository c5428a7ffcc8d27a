namespace SYMEDOR.DAOs
{
    /// <summary>
    /// KHRegistory's database session under the name the mail program's callers use.
    /// </summary>
    public class DAOContext : KHRegistory.DAOs.DAOContext
    {
        public DAOContext(string connectionString) : base(connectionString)
        {
        }
    }
}
