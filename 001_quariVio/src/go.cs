using System.Linq;
using quariVio.Models;

namespace quariVio
{
    /// <summary>State of the expense-list report (Menu_HazinehList_Click): the filtered expenses, the unit filter and the matching items.</summary>
    class go
    {
        public IQueryable<Tb_Hazine> All_hazine;
        public string VahedTitle;
        public IQueryable<Tb_Vahed> tbvahed;
        public IQueryable<Tb_Hazine_Item> AllItems;
    }
}
