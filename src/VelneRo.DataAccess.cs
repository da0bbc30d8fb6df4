using KernelDev.DataAccess;

namespace BusinessRule
{
    public partial class VelneRo
    {
        private readonly DbAccess DAccess = new DbAccess();

        /// <summary>
        /// Closes the connection after a call; the next call opens it again.
        /// </summary>
        public void Dispose()
        {
            DAccess.Dispose();
        }
    }
}
