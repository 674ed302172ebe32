/*
 * Checks the replacement pairs grid: the unregistered limit of three pairs, deleting by selected
 * cells, and clearing.
 */
using Xunit;

namespace FileReAID.Tests
{
    public class PairsTests : FormTest
    {
        [Fact]
        public void DeleteRemovesTheSelectedPairsAndClearKeepsThePlaceholder()
        {
            AddPairs("a", "1", "b", "2");
            Assert.Null(MessageOf(() => AddPairs("c", "3")));
            // The third pair adds quietly, and a fourth brings the unregistered warning.
            Assert.Equal("未注册只能替换前三个词啦！", MessageOf(() => AddPairs("d", "4")));

            Form.DGV2.ClearSelection();
            // Selected cells lie in rows 1, 3 and 4, and any selected cell removes its row. Of a,
            // b and c only b goes, and the new-row placeholder stays last.
            Form.DGV2[1, 1].Selected = true;
            Form.DGV2[0, 3].Selected = true;
            Form.DGV2[0, 4].Selected = true;
            Form.删除ToolStripMenuItem1.PerformClick();
            Assert.Equal(3, Form.DGV2.Rows.Count);
            Assert.Equal("c", Form.DGV2[0, 1].Value);
            Assert.True(Form.DGV2.Rows[2].IsNewRow);

            Form.清空ToolStripMenuItem1.PerformClick();
            Assert.Equal(1, Form.DGV2.Rows.Count);
            Assert.True(Form.DGV2.Rows[0].IsNewRow);
        }
    }
}
