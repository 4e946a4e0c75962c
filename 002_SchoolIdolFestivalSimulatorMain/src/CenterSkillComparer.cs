using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using SchoolIdolFestivalSimulator.Components;

namespace SchoolIdolFestivalSimulator.Main
{

    /// <summary>
    /// Sorts DataGridView rows by the leader skill parsed from the Japanese text in the centre
    /// skill column, for use as a row comparer.
    /// </summary>
    internal class CenterSkillComparer : IComparer
    {
        private int _sortOrder;
        private Comparer _comparer;

        public CenterSkillComparer(SortOrder order)
        {
            // Multiplying by -1 flips the comparison, so Descending reverses order without a
            // second code path.
            _sortOrder = (order == SortOrder.Descending ? -1 : 1);
            _comparer = new Comparer(CultureInfo.CurrentCulture);
        }

        public int Compare(Object x, Object y)
        {
            int ret = 0;

            var x1 = (DataGridViewRow)x;
            var y1 = (DataGridViewRow)y;
            // Rows are compared by the skill's integer code, not by the cell text, so equal skills
            // tie regardless of wording.
            ret = _comparer.Compare(ConvUtil.GetCenterSkillFromTextJP(x1.Cells[UnitDetailForm.CenterSkillColumn].Value.ToString()).GetCenterSkillInt(),
                                    ConvUtil.GetCenterSkillFromTextJP(y1.Cells[UnitDetailForm.CenterSkillColumn].Value.ToString()).GetCenterSkillInt());

            return ret * _sortOrder;
        }

    }
}
