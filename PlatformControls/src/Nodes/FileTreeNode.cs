/*
 * Nodes for a quotation tree. Expanding a quotation node fills a typed table through
 * CProcForB.GetApparatusListQuery with the quotation ID. It then adds one sample node per row,
 * taking the ID and name from the row and using image index 2, before the base expansion runs.
 */
using Platform.Components;
using Platform.LinQData.BusinessData;

namespace Platform.Controls
{
    /// <summary>
    /// 报价单节点（IDValue 为报价单 ID）：展开时载入报价单的样品节点。
    /// </summary>
    public class FileTreeNode : IDKeyNode
    {
        public FileTreeNode(int id, string text)
        {
            IDValue = id;
            Text = text;
        }

        protected override void OnExtending()
        {
            dsBusiness.pdApparatusListQueryDataTable table = new dsBusiness.pdApparatusListQueryDataTable();
            CProcForB.GetApparatusListQuery(table, IDValue);
            foreach (dsBusiness.pdApparatusListQueryRow row in table)
            {
                AppTreeNode node = new AppTreeNode(row.ID, row.Name)
                {
                    ImageIndex = 2,
                    SelectedImageIndex = 2,
                };
                Nodes.Add(node);
            }
            base.OnExtending();
        }
    }

    /// <summary>
    /// 报价样品节点（IDValue 为样品 ID）
    /// </summary>
    public class AppTreeNode : IDKeyNode
    {
        public AppTreeNode(int id, string text)
        {
            IDValue = id;
            Text = text;
        }
    }
}
