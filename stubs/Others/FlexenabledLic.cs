// Stand-in for the licence server's client (FlexenabledLic). There is no licence server here, so
// a login is always refused: the user is told and the application ends. Nothing passes it.
namespace FlexenabledLic
{
    public class LicHelp
    {
        private readonly string product;

        public LicHelp(string product)
        {
            this.product = product;
        }

        /// <summary>
        /// Asks for a licence of the product; always refused, which ends the application.
        /// </summary>
        public void DoLogin()
        {
            MessageBox.Show($"无法取得 {product} 的许可证，程序将退出。", "许可证");
            Application.Exit();
        }

        /// <summary>
        /// Gives the licence back; with no licence held there is nothing to return.
        /// </summary>
        public void LogOut()
        {
            // A login is never granted, so no licence is held and nothing goes back to a server.
        }
    }
}
