/*
 * Checks MainPageViewModel from its three starting contacts: AddItem appends a contact named by
 * the count after adding, and DeleteItem drops the last contact and does nothing on an empty list.
 */
using System.Linq;
using Xunit;

namespace TileViewWithSelection.Tests
{
    public class MainPageViewModelTests
    {
        [Fact]
        public void AddItemNamesTheNewContactByTheCountAfterAdding()
        {
            var viewModel = new MainPageViewModel();

            viewModel.AddItem();
            Assert.Equal(new[] { "Donald Duck", "Mickey Mouse", "Arnold Schwarzenegger", "4" }, viewModel.Items.Select(c => c.Name));

            // After a deletion the next name repeats one that is already there.
            viewModel.DeleteItem();
            viewModel.DeleteItem();
            // Two deletions leave two contacts, so these adds make the count 3 then 4 and name the
            // new contacts "3" and "4".
            viewModel.AddItem();
            viewModel.AddItem();
            Assert.Equal(new[] { "Donald Duck", "Mickey Mouse", "3", "4" }, viewModel.Items.Select(c => c.Name));
        }

        [Fact]
        public void DeleteItemRemovesTheLastContactAndSkipsAnEmptyList()
        {
            var viewModel = new MainPageViewModel();

            viewModel.DeleteItem();
            Assert.Equal(new[] { "Donald Duck", "Mickey Mouse" }, viewModel.Items.Select(c => c.Name));

            viewModel.DeleteItem();
            viewModel.DeleteItem();
            // This fourth deletion finds the list empty and must not throw.
            viewModel.DeleteItem();
            Assert.Empty(viewModel.Items);
        }
    }
}
