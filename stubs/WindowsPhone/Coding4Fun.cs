// Stand-in for Coding4Fun's MessagePrompt (Coding4Fun.Phone.Controls): a prompt with a title and a
// body that stays open over the page until the Back key closes it.
namespace Coding4Fun.Phone.Controls
{
    public class MessagePrompt
    {
        /// <summary>The prompt now shown; the host prints it and Back closes it.</summary>
        internal static MessagePrompt Open;

        public string Title { get; set; }
        public object Body { get; set; }

        public void Show()
        {
            Open = this;
        }
    }
}
