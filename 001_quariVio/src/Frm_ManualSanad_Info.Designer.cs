using System;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
public class Frm_ManualSanad_Info : System.Windows.Forms.Form
{

#region " Windows Form Designer generated code "

public Frm_ManualSanad_Info()
{

//This call is required by the Windows Form Designer.
InitializeComponent();

//Add any initialization after the InitializeComponent() call

}

//Form overrides dispose to clean up the component list.
protected override void Dispose(bool disposing)
{
if (disposing) {
if (components != null) {
components.Dispose();
}
}
base.Dispose(disposing);
}

//Required by the Windows Form Designer
private System.ComponentModel.IContainer components;

internal System.Windows.Forms.GroupBox GroupBox1;
internal System.Windows.Forms.GroupBox groupBox2;
public System.Windows.Forms.MaskedTextBox Msk_Date;
private System.Windows.Forms.Label label7;
private System.Windows.Forms.Label label4;
public System.Windows.Forms.TextBox txt_Attach;
private System.Windows.Forms.Label label9;
public System.Windows.Forms.DataGridView DBGrid_Bed;
internal System.Windows.Forms.GroupBox groupBox3;
public System.Windows.Forms.DataGridView DBGrid_Bes;
public System.Windows.Forms.Button Btn_Bed_Edit;
public System.Windows.Forms.Button Btn_Bed_Delete;
public System.Windows.Forms.Button Btn_Bed_Add;
public System.Windows.Forms.Button Btn_Bes_Edit;
public System.Windows.Forms.Button Btn_Bes_Delete;
public System.Windows.Forms.Button Btn_Bes_Add;
public System.Windows.Forms.Button Btn_Save;
public System.Windows.Forms.Button Btn_Close;
private System.Windows.Forms.TextBox txt_SanadDesc;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label2;
public System.Windows.Forms.TextBox txt_SumBed;
private System.Windows.Forms.Label label3;
private System.Windows.Forms.Label label5;
public System.Windows.Forms.TextBox txt_SumBes;
private System.Windows.Forms.Label label6;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BedID;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BedHesabType;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BedDesc;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BedValue;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BedHesabID;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BesID;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BesDesc;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BesValue;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BesHesabID;
private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_BesHesabType;

public int HType = new int();
public int FrmType = new int();
public int EditCode = new int();
private quariVio.Models.DBStructureContext db = new quariVio.Models.DBStructureContext(PublicClass.strConn);
private System.Collections.Generic.List<Model_ManualSanadItem> BedList = new System.Collections.Generic.List<Model_ManualSanadItem>();
private System.Collections.Generic.List<Model_ManualSanadItem> BesList = new System.Collections.Generic.List<Model_ManualSanadItem>();
private System.Collections.Generic.List<Model_ManualSanadItem> TbHesabID = new System.Collections.Generic.List<Model_ManualSanadItem>();
public System.Collections.Generic.List<int> HesabIDs = new System.Collections.Generic.List<int>();
public bool Changed = false;

private void Fill_Bed()
{
var HList = from x in BedList
select new {
item_id = x.item_id,
Desc = x.Desc,
Value = x.Value,
hesab_id = x.hesab_id
};
if (HList.Count() > 0) {
System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
Bs.DataSource = HList.ToList();
DBGrid_Bed.DataSource = Bs;
if (DBGrid_Bed.Rows.Count > 0) {
Btn_Bed_Edit.Enabled = true;
Btn_Bed_Delete.Enabled = true;
} else {
Btn_Bed_Edit.Enabled = false;
Btn_Bed_Delete.Enabled = false;
}
} else {
DBGrid_Bed.DataSource = null;
Btn_Bed_Edit.Enabled = false;
Btn_Bed_Delete.Enabled = false;
}
CalculateSumBed();
}

private void CalculateSumBed()
{
double Sum = 0;
foreach (System.Windows.Forms.DataGridViewRow rw in DBGrid_Bed.Rows) {
Sum += Convert.ToDouble(rw.Cells[Clmn_BedValue.Name].Value.ToString().Replace(",", ""));
}
txt_SumBed.Text = new NumberEngine().SetMonyStyle(Sum.ToString());
}

private void CalculateSumBes()
{
double Sum = 0;
foreach (System.Windows.Forms.DataGridViewRow rw in DBGrid_Bes.Rows) {
Sum += Convert.ToDouble(rw.Cells[Clmn_BesValue.Name].Value.ToString().Replace(",", ""));
}
txt_SumBes.Text = new NumberEngine().SetMonyStyle(Sum.ToString());
}

private void Fill_Bes()
{
var HList = from x in BesList
select new {
item_id = x.item_id,
Desc = x.Desc,
Value = x.Value,
hesab_id = x.hesab_id
};
if (HList.Count() > 0) {
System.Windows.Forms.BindingSource Bs = new System.Windows.Forms.BindingSource();
Bs.DataSource = HList.ToList();
DBGrid_Bes.DataSource = Bs;
if (DBGrid_Bes.Rows.Count > 0) {
Btn_Bes_Edit.Enabled = true;
Btn_Bes_Delete.Enabled = true;
} else {
Btn_Bes_Edit.Enabled = false;
Btn_Bes_Delete.Enabled = false;
}
} else {
DBGrid_Bes.DataSource = null;
Btn_Bes_Edit.Enabled = false;
Btn_Bes_Delete.Enabled = false;
}
CalculateSumBes();
}

private void Frm_ManualSanad_Info_Load(object sender, System.EventArgs e)
{
if (FrmType == 1) {
Msk_Date.Text = (string)new DateTimeEngine().ShamsiDate_Short();
Fill_Bed();
Fill_Bes();
} else {
System.Linq.IQueryable<Tb_ManualSanad> itProd = from x in db.Tb_ManualSanads
where x.manualsanad_id == EditCode
select x;
Msk_Date.Text = (string)itProd.FirstOrDefault().sanad_date;
txt_SanadDesc.Text = (string)itProd.FirstOrDefault().sanad_desc;
txt_Attach.Text = (string)itProd.FirstOrDefault().attached_count.ToString();
System.Linq.IQueryable<Tb_ManualSanad_Bedehkar> bed = from x in db.Tb_ManualSanad_Bedehkars
where x.manualsanad_id == EditCode
select x;
foreach (Tb_ManualSanad_Bedehkar b in bed) {
BedList.Add(new Model_ManualSanadItem() {
item_id = (int)b.manualsanad_bedehkar_id,
Value = (string)b.row_value,
Desc = (string)b.row_desc,
tafsili_id = (int)b.tafsili_id,
contact_status = (bool)b.contact_status,
taraf_hesab_type = (int)b.taraf_hesab_type,
taraf_hesab_id = (string)b.taraf_hesab_id,
hesab_type = (int)b.hesab_type,
hesab_id = (int)b.hesab_id
});
}
Fill_Bed();
System.Linq.IQueryable<Tb_ManualSanad_Bestankar> bes = from x in db.Tb_ManualSanad_Bestankars
where x.manualsanad_id == EditCode
select x;
foreach (Tb_ManualSanad_Bestankar b in bes) {
BesList.Add(new Model_ManualSanadItem() {
item_id = (int)b.manualsanad_bestankar_id,
Value = (string)b.row_value,
Desc = (string)b.row_desc,
tafsili_id = (int)b.tafsili_id,
contact_status = (bool)b.contact_status,
taraf_hesab_type = (int)b.taraf_hesab_type,
taraf_hesab_id = (string)b.taraf_hesab_id,
hesab_type = (int)b.hesab_type,
hesab_id = (int)b.hesab_id
});
}
Fill_Bes();
}

}

private void Btn_Bed_Add_Click(object sender, System.EventArgs e)
{
Frm_ManualSanad_Items myFrm = new Frm_ManualSanad_Items();
myFrm.ShowDialog();
if (myFrm.Changed) {
int[] HesabIDs = myFrm.HesabIDs.ToArray();
int[] TankhahIDs = myFrm.TankhahIDs.ToArray();
int[] TafsiliIDs = myFrm.TafsiliIDs.ToArray();
int[] ContactIDs = myFrm.ContactIDs.ToArray();
int taraf_hesab_type = 1;
string taraf_hesab_id = "1";
if (myFrm.ChBox_TarafHesab.Checked) {
if (myFrm.RB_Contact.Checked) {
taraf_hesab_type = 1;
taraf_hesab_id = ContactIDs[myFrm.CBox_Contact.SelectedIndex].ToString();
}
if (myFrm.RB_Member.Checked) {
taraf_hesab_type = 2;
taraf_hesab_id = myFrm.txt_Member.Text;
}
if (myFrm.RB_Student.Checked) {
taraf_hesab_type = 3;
taraf_hesab_id = myFrm.txt_Student.Text;
}
}
int hesab_type = 3;
int hesab_id = 0;
if (myFrm.RB_bank.Checked) {
hesab_type = 1;
hesab_id = HesabIDs[myFrm.CBox_bank.SelectedIndex];
} else if (myFrm.RB_Tankhah.Checked) {
hesab_type = 2;
hesab_id = TankhahIDs[myFrm.CBox_Tankhah.SelectedIndex];
} else {
hesab_id = db.Tb_Hesabs.FirstOrDefault().hesab_id;
hesab_type = 3;
}
BedList.Add(new Model_ManualSanadItem() {
item_id = 0,
contact_status = (bool)myFrm.ChBox_TarafHesab.Checked,
Desc = (string)myFrm.Txt_Tozihat.Text,
Value = (string)myFrm.Txt_Money.Text,
tafsili_id = TafsiliIDs[myFrm.CBox_Tafsili.SelectedIndex],
taraf_hesab_type = taraf_hesab_type,
taraf_hesab_id = taraf_hesab_id,
hesab_type = hesab_type,
hesab_id = hesab_id
});
Fill_Bed();
}
}

private void Btn_Bed_Edit_Click(object sender, System.EventArgs e)
{
Frm_ManualSanad_Items myFrm = new Frm_ManualSanad_Items();
myFrm.FrmType = 2;
Model_ManualSanadItem itx = BedList[DBGrid_Bed.CurrentRow.Index];
myFrm.Txt_Money.Text = itx.Value;
myFrm.Txt_Tozihat.Text = itx.Desc;
myFrm.SelectedTafsiliID = itx.tafsili_id;
myFrm.SelectedThankhahID = itx.hesab_id;
myFrm.SelectedHesabID = itx.hesab_id;
if (itx.hesab_type == 1) {
myFrm.RB_bank.Checked = true;
}
if (itx.hesab_type == 2) {
myFrm.RB_Tankhah.Checked = true;
}
if (itx.hesab_type == 3) {
myFrm.Rb_tafsili.Checked = true;
}
myFrm.ChBox_TarafHesab.Checked = itx.contact_status;
if (itx.taraf_hesab_type == 1) {
myFrm.RB_Contact.Checked = true;
myFrm.SelectedContactID = Convert.ToInt32(itx.taraf_hesab_id);
}
if (itx.taraf_hesab_type == 2) {
myFrm.RB_Member.Checked = true;
myFrm.txt_Member.Text = itx.taraf_hesab_id;
}
if (itx.taraf_hesab_type == 3) {
myFrm.RB_Student.Checked = true;
myFrm.txt_Student.Text = itx.taraf_hesab_id;
}
myFrm.ShowDialog();
if (myFrm.Changed) {
int[] TafsiliIDs = myFrm.TafsiliIDs.ToArray();
int[] ContactIDs = myFrm.ContactIDs.ToArray();
int[] HesabIDs = myFrm.HesabIDs.ToArray();
int[] TankhahIDs = myFrm.TankhahIDs.ToArray();
int taraf_hesab_type = 1;
string taraf_hesab_id = "1";
if (myFrm.ChBox_TarafHesab.Checked) {
if (myFrm.RB_Contact.Checked) {
taraf_hesab_type = 1;
taraf_hesab_id = ContactIDs[myFrm.CBox_Contact.SelectedIndex].ToString();
}
if (myFrm.RB_Member.Checked) {
taraf_hesab_type = 2;
taraf_hesab_id = myFrm.txt_Member.Text;
}
if (myFrm.RB_Student.Checked) {
taraf_hesab_type = 3;
taraf_hesab_id = myFrm.txt_Student.Text;
}
}
int hesab_type = 3;
int hesab_id = 0;
if (myFrm.RB_bank.Checked) {
hesab_type = 1;
hesab_id = HesabIDs[myFrm.CBox_bank.SelectedIndex];
} else if (myFrm.RB_Tankhah.Checked) {
hesab_type = 2;
hesab_id = TankhahIDs[myFrm.CBox_Tankhah.SelectedIndex];
} else {
hesab_id = db.Tb_Hesabs.FirstOrDefault().hesab_id;
hesab_type = 3;
}
itx.Desc = myFrm.Txt_Tozihat.Text;
itx.Value = myFrm.Txt_Money.Text;
itx.tafsili_id = TafsiliIDs[myFrm.CBox_Tafsili.SelectedIndex];
itx.contact_status = (bool)myFrm.ChBox_TarafHesab.Checked;
itx.taraf_hesab_id = taraf_hesab_id;
itx.taraf_hesab_type = taraf_hesab_type;
itx.hesab_type = hesab_type;
itx.hesab_id = hesab_id;
Fill_Bed();
}
}

private void Btn_Bed_Delete_Click(object sender, System.EventArgs e)
{
System.Windows.Forms.DialogResult Dl = System.Windows.Forms.MessageBox.Show("آیا مطمئنید می خواهید این رکورد حذف شود؟", "حذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
if (Dl == System.Windows.Forms.DialogResult.Yes) {
BedList.RemoveAt(DBGrid_Bed.CurrentRow.Index);
Fill_Bed();
}
}

private void Btn_Bes_Add_Click(object sender, System.EventArgs e)
{
Frm_ManualSanad_Items myFrm = new Frm_ManualSanad_Items();
myFrm.ShowDialog();
if (myFrm.Changed) {
int[] TafsiliIDs = myFrm.TafsiliIDs.ToArray();
int[] ContactIDs = myFrm.ContactIDs.ToArray();
int[] HesabIDs = myFrm.HesabIDs.ToArray();
int[] TankhahIDs = myFrm.TankhahIDs.ToArray();
int taraf_hesab_type = 1;
string taraf_hesab_id = "1";
if (myFrm.ChBox_TarafHesab.Checked) {
if (myFrm.RB_Contact.Checked) {
taraf_hesab_type = 1;
taraf_hesab_id = ContactIDs[myFrm.CBox_Contact.SelectedIndex].ToString();
}
if (myFrm.RB_Member.Checked) {
taraf_hesab_type = 2;
taraf_hesab_id = myFrm.txt_Member.Text;
}
if (myFrm.RB_Student.Checked) {
taraf_hesab_type = 3;
taraf_hesab_id = myFrm.txt_Student.Text;
}
}
int hesab_type = 3;
int hesab_id = 0;
if (myFrm.RB_bank.Checked) {
hesab_type = 1;
hesab_id = HesabIDs[myFrm.CBox_bank.SelectedIndex];
} else if (myFrm.RB_Tankhah.Checked) {
hesab_type = 2;
hesab_id = TankhahIDs[myFrm.CBox_Tankhah.SelectedIndex];
} else {
hesab_id = db.Tb_Hesabs.FirstOrDefault().hesab_id;
hesab_type = 3;
}
BesList.Add(new Model_ManualSanadItem() {
item_id = 0,
contact_status = (bool)myFrm.ChBox_TarafHesab.Checked,
Desc = (string)myFrm.Txt_Tozihat.Text,
Value = (string)myFrm.Txt_Money.Text,
tafsili_id = TafsiliIDs[myFrm.CBox_Tafsili.SelectedIndex],
taraf_hesab_type = taraf_hesab_type,
taraf_hesab_id = taraf_hesab_id,
hesab_type = hesab_type,
hesab_id = hesab_id
});
Fill_Bes();
}
}

private void Btn_Bes_Edit_Click(object sender, System.EventArgs e)
{
Frm_ManualSanad_Items myFrm = new Frm_ManualSanad_Items();
myFrm.FrmType = 2;
Model_ManualSanadItem itx = BesList[DBGrid_Bes.CurrentRow.Index];
myFrm.Txt_Money.Text = itx.Value;
myFrm.Txt_Tozihat.Text = itx.Desc;
myFrm.SelectedTafsiliID = itx.tafsili_id;
myFrm.SelectedThankhahID = itx.hesab_id;
myFrm.SelectedHesabID = itx.hesab_id;
if (itx.hesab_type == 1) {
myFrm.RB_bank.Checked = true;
}
if (itx.hesab_type == 2) {
myFrm.RB_Tankhah.Checked = true;
}
if (itx.hesab_type == 3) {
myFrm.Rb_tafsili.Checked = true;
}
myFrm.ChBox_TarafHesab.Checked = itx.contact_status;
if (itx.taraf_hesab_type == 1) {
myFrm.RB_Contact.Checked = true;
myFrm.SelectedContactID = Convert.ToInt32(itx.taraf_hesab_id);
}
if (itx.taraf_hesab_type == 2) {
myFrm.RB_Member.Checked = true;
myFrm.txt_Member.Text = itx.taraf_hesab_id;
}
if (itx.taraf_hesab_type == 3) {
myFrm.RB_Student.Checked = true;
myFrm.txt_Student.Text = itx.taraf_hesab_id;
}
myFrm.ShowDialog();
if (myFrm.Changed) {
int[] TafsiliIDs = myFrm.TafsiliIDs.ToArray();
int[] ContactIDs = myFrm.ContactIDs.ToArray();
int[] HesabIDs = myFrm.HesabIDs.ToArray();
int[] TankhahIDs = myFrm.TankhahIDs.ToArray();
int taraf_hesab_type = 1;
string taraf_hesab_id = "1";
if (myFrm.ChBox_TarafHesab.Checked) { if (myFrm.RB_Contact.Checked) {
taraf_hesab_type = 1;
taraf_hesab_id = ContactIDs[myFrm.CBox_Contact.SelectedIndex].ToString();
}
if (myFrm.RB_Member.Checked) {
taraf_hesab_type = 2;
taraf_hesab_id = myFrm.txt_Member.Text;
}
if (myFrm.RB_Student.Checked) {
taraf_hesab_type = 3;
taraf_hesab_id = myFrm.txt_Student.Text;
} }
int hesab_type = 3;
int hesab_id = 0;
if (myFrm.RB_bank.Checked) {
hesab_type = 1;
hesab_id = HesabIDs[myFrm.CBox_bank.SelectedIndex];
} else if (myFrm.RB_Tankhah.Checked) {
hesab_type = 2;
hesab_id = TankhahIDs[myFrm.CBox_Tankhah.SelectedIndex];
} else {
hesab_id = db.Tb_Hesabs.FirstOrDefault().hesab_id;
hesab_type = 3;
}
itx.Desc = myFrm.Txt_Tozihat.Text;
itx.Value = myFrm.Txt_Money.Text;
itx.tafsili_id = TafsiliIDs[myFrm.CBox_Tafsili.SelectedIndex];
itx.contact_status = (bool)myFrm.ChBox_TarafHesab.Checked;
itx.taraf_hesab_type = taraf_hesab_type;
itx.taraf_hesab_id = taraf_hesab_id;
itx.hesab_type = hesab_type;
itx.hesab_id = hesab_id;
Fill_Bes();
}
}

private void Btn_Bes_Delete_Click(object sender, System.EventArgs e)
{
System.Windows.Forms.DialogResult Dl = System.Windows.Forms.MessageBox.Show("آیا مطمئنید می خواهید این رکورد حذف شود؟", "حذف", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
if (Dl == System.Windows.Forms.DialogResult.Yes) {
BesList.RemoveAt(DBGrid_Bes.CurrentRow.Index);
Fill_Bes();
}
}

private void Btn_Close_Click(object sender, System.EventArgs e)
{
this.Close();
}

private void Btn_Save_Click(object sender, System.EventArgs e)
{
if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text, false)) {
System.Windows.Forms.MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
return;
}
if (DBGrid_Bed.Rows.Count == 0 | DBGrid_Bes.Rows.Count == 0) {
System.Windows.Forms.MessageBox.Show(".سند باید شامل حداقل یک ردیف بدهکار و یک ردیف بستانکار باشد", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
return;
}
if (txt_SumBed.Text != txt_SumBes.Text) {
System.Windows.Forms.MessageBox.Show(".مجموع مبالغ بدهکار و بستانکار برابر نیست", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
return;
}
if (FrmType == 1) {
Tb_ManualSanad TbMSanad = new Tb_ManualSanad() {
sanad_date = Msk_Date.Text,
attached_count = string.IsNullOrWhiteSpace(txt_Attach.Text) ? 0 : Convert.ToInt32(txt_Attach.Text),
sanad_desc = txt_SanadDesc.Text,
year_id = PublicClass.CurYearID
};
db.Tb_ManualSanads.InsertOnSubmit(TbMSanad);
db.SubmitChanges();
EditCode = TbMSanad.manualsanad_id;
PublicClass.InsertSanadNumber("سنددستی", EditCode, PublicClass.CurYearID, false);
foreach (Model_ManualSanadItem item_bed in BedList) {
db.Tb_ManualSanad_Bedehkars.InsertOnSubmit(new Tb_ManualSanad_Bedehkar() {
manualsanad_id = TbMSanad.manualsanad_id,
taraf_hesab_id = item_bed.taraf_hesab_id,
taraf_hesab_type = item_bed.taraf_hesab_type,
contact_status = item_bed.contact_status,
row_desc = item_bed.Desc,
row_value = item_bed.Value,
tafsili_id = item_bed.tafsili_id,
hesab_type = item_bed.hesab_type,
hesab_id = item_bed.hesab_id
});
}
foreach (Model_ManualSanadItem item_bes in BesList) {
db.Tb_ManualSanad_Bestankars.InsertOnSubmit(new Tb_ManualSanad_Bestankar() {
manualsanad_id = TbMSanad.manualsanad_id,
taraf_hesab_id = item_bes.taraf_hesab_id,
taraf_hesab_type = item_bes.taraf_hesab_type,
contact_status = item_bes.contact_status,
row_desc = item_bes.Desc,
row_value = item_bes.Value,
tafsili_id = item_bes.tafsili_id,
hesab_type = item_bes.hesab_type,
hesab_id = item_bes.hesab_id
});
}
db.SubmitChanges();
} else {
Tb_ManualSanad sanad = db.Tb_ManualSanads.Where(x => x.manualsanad_id == EditCode).Single();
sanad.sanad_date = Msk_Date.Text;
sanad.attached_count = string.IsNullOrWhiteSpace(txt_Attach.Text) ? 0 : Convert.ToInt32(txt_Attach.Text);
sanad.sanad_desc = txt_SanadDesc.Text;
foreach (Model_ManualSanadItem item_bed in BedList) {
System.Linq.IQueryable<Tb_ManualSanad_Bedehkar> sanad_bed = db.Tb_ManualSanad_Bedehkars.Where(x => x.manualsanad_bedehkar_id == item_bed.item_id);
if (sanad_bed.Count() == 0) {
db.Tb_ManualSanad_Bedehkars.InsertOnSubmit(new Tb_ManualSanad_Bedehkar() {
manualsanad_id = sanad.manualsanad_id,
taraf_hesab_id = item_bed.taraf_hesab_id,
taraf_hesab_type = item_bed.taraf_hesab_type,
contact_status = item_bed.contact_status,
row_desc = item_bed.Desc,
row_value = item_bed.Value,
tafsili_id = item_bed.tafsili_id,
hesab_type = item_bed.hesab_type,
hesab_id = item_bed.hesab_id
});
} else {
sanad_bed.Single().taraf_hesab_id = item_bed.taraf_hesab_id;
sanad_bed.Single().taraf_hesab_type = item_bed.taraf_hesab_type;
sanad_bed.Single().contact_status = item_bed.contact_status;
sanad_bed.Single().row_desc = item_bed.Desc;
sanad_bed.Single().row_value = item_bed.Value;
sanad_bed.Single().tafsili_id = item_bed.tafsili_id;
sanad_bed.Single().hesab_id = item_bed.hesab_id;
sanad_bed.Single().hesab_type = item_bed.hesab_type;
}
}
foreach (Model_ManualSanadItem item_bes in BesList) {
System.Linq.IQueryable<Tb_ManualSanad_Bestankar> sanad_bes = db.Tb_ManualSanad_Bestankars.Where(x => x.manualsanad_bestankar_id == item_bes.item_id);
if (sanad_bes.Count() == 0) {
db.Tb_ManualSanad_Bestankars.InsertOnSubmit(new Tb_ManualSanad_Bestankar() {
manualsanad_id = sanad.manualsanad_id,
taraf_hesab_id = item_bes.taraf_hesab_id,
taraf_hesab_type = item_bes.taraf_hesab_type,
contact_status = item_bes.contact_status,
row_desc = item_bes.Desc,
row_value = item_bes.Value,
tafsili_id = item_bes.tafsili_id,
hesab_id = item_bes.hesab_id,
hesab_type = item_bes.hesab_type
});
} else {
sanad_bes.Single().taraf_hesab_id = item_bes.taraf_hesab_id;
sanad_bes.Single().taraf_hesab_type = item_bes.taraf_hesab_type;
sanad_bes.Single().contact_status = item_bes.contact_status;
sanad_bes.Single().row_desc = item_bes.Desc;
sanad_bes.Single().row_value = item_bes.Value;
sanad_bes.Single().tafsili_id = item_bes.tafsili_id;
sanad_bes.Single().hesab_id = item_bes.hesab_id;
sanad_bes.Single().hesab_type = item_bes.hesab_type;
}
}
// ------------------------ DELETE BED ALL
System.Linq.IQueryable<Tb_ManualSanad_Bedehkar> ybx = db.Tb_ManualSanad_Bedehkars.Where(b => b.manualsanad_id == EditCode & !BedList.Select(m => m.item_id).Contains(b.manualsanad_bedehkar_id));
db.Tb_ManualSanad_Bedehkars.DeleteAllOnSubmit(ybx);
// ------------------------ DELETE BES ALL
System.Linq.IQueryable<Tb_ManualSanad_Bestankar> xby = db.Tb_ManualSanad_Bestankars.Where(b => b.manualsanad_id == EditCode & !BesList.Select(m => m.item_id).Contains(b.manualsanad_bestankar_id));
db.Tb_ManualSanad_Bestankars.DeleteAllOnSubmit(xby);
db.SubmitChanges();
}
System.Windows.Forms.DialogResult Dl;
Dl = System.Windows.Forms.MessageBox.Show(".اطلاعات با موفقیت ثبت گردید" + "\n" + "آیا مایلید هم اکنون این سند چاپ شود؟", "ثبت", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);
if (Dl == System.Windows.Forms.DialogResult.Yes) {
Frm_Report MyFrm = new Frm_Report();
MyFrm.frmType1 = 11;
MyFrm.Para1 = EditCode.ToString();
MyFrm.ShowDialog();
}

Changed = true;
this.Close();
}

private void txt_Attach_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
{
new NumberEngine().Input_Checker(e, 2);
}

#endregion
private void InitializeComponent()
{
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ManualSanad_Info));
this.GroupBox1 = new System.Windows.Forms.GroupBox();
this.txt_SanadDesc = new System.Windows.Forms.TextBox();
this.label1 = new System.Windows.Forms.Label();
this.label4 = new System.Windows.Forms.Label();
this.txt_Attach = new System.Windows.Forms.TextBox();
this.label9 = new System.Windows.Forms.Label();
this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
this.label7 = new System.Windows.Forms.Label();
this.groupBox2 = new System.Windows.Forms.GroupBox();
this.label2 = new System.Windows.Forms.Label();
this.txt_SumBed = new System.Windows.Forms.TextBox();
this.label3 = new System.Windows.Forms.Label();
this.DBGrid_Bed = new System.Windows.Forms.DataGridView();
this.Btn_Bed_Edit = new System.Windows.Forms.Button();
this.Btn_Bed_Delete = new System.Windows.Forms.Button();
this.Btn_Bed_Add = new System.Windows.Forms.Button();
this.groupBox3 = new System.Windows.Forms.GroupBox();
this.label5 = new System.Windows.Forms.Label();
this.txt_SumBes = new System.Windows.Forms.TextBox();
this.label6 = new System.Windows.Forms.Label();
this.DBGrid_Bes = new System.Windows.Forms.DataGridView();
this.Btn_Bes_Edit = new System.Windows.Forms.Button();
this.Btn_Bes_Delete = new System.Windows.Forms.Button();
this.Btn_Bes_Add = new System.Windows.Forms.Button();
this.Btn_Close = new System.Windows.Forms.Button();
this.Btn_Save = new System.Windows.Forms.Button();
this.Clmn_BedID = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BedHesabType = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BedDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BedHesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BesID = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BesDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BesValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BesHesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.Clmn_BesHesabType = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.GroupBox1.SuspendLayout();
this.groupBox2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bed)).BeginInit();
this.groupBox3.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bes)).BeginInit();
this.SuspendLayout();
//
//GroupBox1
//
this.GroupBox1.Controls.Add(this.txt_SanadDesc);
this.GroupBox1.Controls.Add(this.label1);
this.GroupBox1.Controls.Add(this.label4);
this.GroupBox1.Controls.Add(this.txt_Attach);
this.GroupBox1.Controls.Add(this.label9);
this.GroupBox1.Controls.Add(this.Msk_Date);
this.GroupBox1.Controls.Add(this.label7);
this.GroupBox1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
this.GroupBox1.Location = new System.Drawing.Point(32, 27);
this.GroupBox1.Name = "GroupBox1";
this.GroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.GroupBox1.Size = new System.Drawing.Size(607, 127);
this.GroupBox1.TabIndex = 0;
this.GroupBox1.TabStop = false;
this.GroupBox1.Text = "  اطلاعات سند  ";
//
//txt_SanadDesc
//
this.txt_SanadDesc.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
this.txt_SanadDesc.Location = new System.Drawing.Point(56, 77);
this.txt_SanadDesc.MaxLength = 100;
this.txt_SanadDesc.Name = "txt_SanadDesc";
this.txt_SanadDesc.Size = new System.Drawing.Size(449, 27);
this.txt_SanadDesc.TabIndex = 6;
//
//label1
//
this.label1.AutoSize = true;
this.label1.Font = new System.Drawing.Font("Tahoma", 9.5f);
this.label1.Location = new System.Drawing.Point(508, 82);
this.label1.Name = "label1";
this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label1.Size = new System.Drawing.Size(84, 19);
this.label1.TabIndex = 5;
this.label1.Text = "شرح سند:";
//
//label4
//
this.label4.AutoSize = true;
this.label4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label4.ForeColor = System.Drawing.Color.Black;
this.label4.Location = new System.Drawing.Point(25, 43);
this.label4.Name = "label4";
this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label4.Size = new System.Drawing.Size(35, 19);
this.label4.TabIndex = 4;
this.label4.Text = "برگ";
//
//txt_Attach
//
this.txt_Attach.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.txt_Attach.ForeColor = System.Drawing.Color.Black;
this.txt_Attach.Location = new System.Drawing.Point(56, 40);
this.txt_Attach.Name = "txt_Attach";
this.txt_Attach.Size = new System.Drawing.Size(123, 27);
this.txt_Attach.TabIndex = 3;
this.txt_Attach.Text = "0";
this.txt_Attach.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Attach_KeyPress);
//
//label9
//
this.label9.AutoSize = true;
this.label9.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label9.ForeColor = System.Drawing.Color.Black;
this.label9.Location = new System.Drawing.Point(181, 44);
this.label9.Name = "label9";
this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label9.Size = new System.Drawing.Size(68, 19);
this.label9.TabIndex = 2;
this.label9.Text = "پیوست :";
//
//Msk_Date
//
this.Msk_Date.Font = new System.Drawing.Font("Tahoma", 9.5f);
this.Msk_Date.Location = new System.Drawing.Point(360, 40);
this.Msk_Date.Mask = "0000/00/00";
this.Msk_Date.Name = "Msk_Date";
this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
this.Msk_Date.Size = new System.Drawing.Size(145, 27);
this.Msk_Date.TabIndex = 1;
this.Msk_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
//
//label7
//
this.label7.AutoSize = true;
this.label7.Font = new System.Drawing.Font("Tahoma", 9.5f);
this.label7.Location = new System.Drawing.Point(508, 45);
this.label7.Name = "label7";
this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label7.Size = new System.Drawing.Size(81, 19);
this.label7.TabIndex = 0;
this.label7.Text = "تاریخ سند:";
//
//groupBox2
//
this.groupBox2.Controls.Add(this.label2);
this.groupBox2.Controls.Add(this.txt_SumBed);
this.groupBox2.Controls.Add(this.label3);
this.groupBox2.Controls.Add(this.DBGrid_Bed);
this.groupBox2.Controls.Add(this.Btn_Bed_Edit);
this.groupBox2.Controls.Add(this.Btn_Bed_Delete);
this.groupBox2.Controls.Add(this.Btn_Bed_Add);
this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
this.groupBox2.Location = new System.Drawing.Point(32, 176);
this.groupBox2.Name = "groupBox2";
this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.groupBox2.Size = new System.Drawing.Size(607, 226);
this.groupBox2.TabIndex = 1;
this.groupBox2.TabStop = false;
this.groupBox2.Text = "  بدهکار  ";
//
//label2
//
this.label2.AutoSize = true;
this.label2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label2.ForeColor = System.Drawing.Color.Black;
this.label2.Location = new System.Drawing.Point(25, 192);
this.label2.Name = "label2";
this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label2.Size = new System.Drawing.Size(34, 19);
this.label2.TabIndex = 7;
this.label2.Text = "ریال";
//
//txt_SumBed
//
this.txt_SumBed.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.txt_SumBed.ForeColor = System.Drawing.Color.Black;
this.txt_SumBed.Location = new System.Drawing.Point(56, 189);
this.txt_SumBed.Name = "txt_SumBed";
this.txt_SumBed.Size = new System.Drawing.Size(165, 27);
this.txt_SumBed.TabIndex = 6;
this.txt_SumBed.Text = "0";
//
//label3
//
this.label3.AutoSize = true;
this.label3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label3.ForeColor = System.Drawing.Color.Black;
this.label3.Location = new System.Drawing.Point(226, 193);
this.label3.Name = "label3";
this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label3.Size = new System.Drawing.Size(61, 19);
this.label3.TabIndex = 5;
this.label3.Text = "مجموع:";
//
//DBGrid_Bed
//
this.DBGrid_Bed.AllowUserToAddRows = false;
this.DBGrid_Bed.AllowUserToDeleteRows = false;
this.DBGrid_Bed.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
this.DBGrid_Bed.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
this.DBGrid_Bed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DBGrid_Bed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.Clmn_BedID,
this.Clmn_BedHesabType,
this.Clmn_BedDesc,
this.Clmn_BedValue,
this.Clmn_BedHesabID});
this.DBGrid_Bed.Location = new System.Drawing.Point(56, 41);
this.DBGrid_Bed.MultiSelect = false;
this.DBGrid_Bed.Name = "DBGrid_Bed";
this.DBGrid_Bed.ReadOnly = true;
this.DBGrid_Bed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.DBGrid_Bed.RowHeadersWidth = 25;
dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9f);
dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Info;
dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
this.DBGrid_Bed.RowsDefaultCellStyle = dataGridViewCellStyle1;
this.DBGrid_Bed.RowTemplate.Height = 25;
this.DBGrid_Bed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.DBGrid_Bed.Size = new System.Drawing.Size(504, 142);
this.DBGrid_Bed.TabIndex = 0;
this.DBGrid_Bed.TabStop = false;
//
//Btn_Bed_Edit
//
this.Btn_Bed_Edit.Enabled = false;
this.Btn_Bed_Edit.ForeColor = System.Drawing.Color.Black;
this.Btn_Bed_Edit.Image = (System.Drawing.Image)resources.GetObject("Btn_Bed_Edit.Image");
this.Btn_Bed_Edit.Location = new System.Drawing.Point(21, 67);
this.Btn_Bed_Edit.Name = "Btn_Bed_Edit";
this.Btn_Bed_Edit.Size = new System.Drawing.Size(29, 25);
this.Btn_Bed_Edit.TabIndex = 2;
this.Btn_Bed_Edit.UseVisualStyleBackColor = true;
this.Btn_Bed_Edit.Click += new System.EventHandler(this.Btn_Bed_Edit_Click);
//
//Btn_Bed_Delete
//
this.Btn_Bed_Delete.Enabled = false;
this.Btn_Bed_Delete.ForeColor = System.Drawing.Color.Black;
this.Btn_Bed_Delete.Image = (System.Drawing.Image)resources.GetObject("Btn_Bed_Delete.Image");
this.Btn_Bed_Delete.Location = new System.Drawing.Point(21, 93);
this.Btn_Bed_Delete.Name = "Btn_Bed_Delete";
this.Btn_Bed_Delete.Size = new System.Drawing.Size(29, 25);
this.Btn_Bed_Delete.TabIndex = 3;
this.Btn_Bed_Delete.UseVisualStyleBackColor = true;
this.Btn_Bed_Delete.Click += new System.EventHandler(this.Btn_Bed_Delete_Click);
//
//Btn_Bed_Add
//
this.Btn_Bed_Add.ForeColor = System.Drawing.Color.Black;
this.Btn_Bed_Add.Image = (System.Drawing.Image)resources.GetObject("Btn_Bed_Add.Image");
this.Btn_Bed_Add.Location = new System.Drawing.Point(21, 41);
this.Btn_Bed_Add.Name = "Btn_Bed_Add";
this.Btn_Bed_Add.Size = new System.Drawing.Size(29, 25);
this.Btn_Bed_Add.TabIndex = 1;
this.Btn_Bed_Add.UseVisualStyleBackColor = true;
this.Btn_Bed_Add.Click += new System.EventHandler(this.Btn_Bed_Add_Click);
//
//groupBox3
//
this.groupBox3.Controls.Add(this.label5);
this.groupBox3.Controls.Add(this.txt_SumBes);
this.groupBox3.Controls.Add(this.label6);
this.groupBox3.Controls.Add(this.DBGrid_Bes);
this.groupBox3.Controls.Add(this.Btn_Bes_Edit);
this.groupBox3.Controls.Add(this.Btn_Bes_Delete);
this.groupBox3.Controls.Add(this.Btn_Bes_Add);
this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
this.groupBox3.Location = new System.Drawing.Point(32, 414);
this.groupBox3.Name = "groupBox3";
this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.groupBox3.Size = new System.Drawing.Size(607, 214);
this.groupBox3.TabIndex = 2;
this.groupBox3.TabStop = false;
this.groupBox3.Text = "  بستانکار  ";
//
//label5
//
this.label5.AutoSize = true;
this.label5.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label5.ForeColor = System.Drawing.Color.Black;
this.label5.Location = new System.Drawing.Point(25, 181);
this.label5.Name = "label5";
this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label5.Size = new System.Drawing.Size(34, 19);
this.label5.TabIndex = 10;
this.label5.Text = "ریال";
//
//txt_SumBes
//
this.txt_SumBes.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.txt_SumBes.ForeColor = System.Drawing.Color.Black;
this.txt_SumBes.Location = new System.Drawing.Point(56, 178);
this.txt_SumBes.Name = "txt_SumBes";
this.txt_SumBes.Size = new System.Drawing.Size(165, 27);
this.txt_SumBes.TabIndex = 9;
this.txt_SumBes.Text = "0";
//
//label6
//
this.label6.AutoSize = true;
this.label6.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
this.label6.ForeColor = System.Drawing.Color.Black;
this.label6.Location = new System.Drawing.Point(226, 182);
this.label6.Name = "label6";
this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.label6.Size = new System.Drawing.Size(61, 19);
this.label6.TabIndex = 8;
this.label6.Text = "مجموع:";
//
//DBGrid_Bes
//
this.DBGrid_Bes.AllowUserToAddRows = false;
this.DBGrid_Bes.AllowUserToDeleteRows = false;
this.DBGrid_Bes.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
this.DBGrid_Bes.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
this.DBGrid_Bes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.DBGrid_Bes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.Clmn_BesID,
this.Clmn_BesDesc,
this.Clmn_BesValue,
this.Clmn_BesHesabID,
this.Clmn_BesHesabType});
this.DBGrid_Bes.Location = new System.Drawing.Point(56, 41);
this.DBGrid_Bes.MultiSelect = false;
this.DBGrid_Bes.Name = "DBGrid_Bes";
this.DBGrid_Bes.ReadOnly = true;
this.DBGrid_Bes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.DBGrid_Bes.RowHeadersWidth = 25;
dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9f);
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Info;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
this.DBGrid_Bes.RowsDefaultCellStyle = dataGridViewCellStyle2;
this.DBGrid_Bes.RowTemplate.Height = 25;
this.DBGrid_Bes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.DBGrid_Bes.Size = new System.Drawing.Size(504, 130);
this.DBGrid_Bes.TabIndex = 0;
this.DBGrid_Bes.TabStop = false;
//
//Btn_Bes_Edit
//
this.Btn_Bes_Edit.Enabled = false;
this.Btn_Bes_Edit.ForeColor = System.Drawing.Color.Black;
this.Btn_Bes_Edit.Image = (System.Drawing.Image)resources.GetObject("Btn_Bes_Edit.Image");
this.Btn_Bes_Edit.Location = new System.Drawing.Point(21, 67);
this.Btn_Bes_Edit.Name = "Btn_Bes_Edit";
this.Btn_Bes_Edit.Size = new System.Drawing.Size(29, 25);
this.Btn_Bes_Edit.TabIndex = 2;
this.Btn_Bes_Edit.UseVisualStyleBackColor = true;
this.Btn_Bes_Edit.Click += new System.EventHandler(this.Btn_Bes_Edit_Click);
//
//Btn_Bes_Delete
//
this.Btn_Bes_Delete.Enabled = false;
this.Btn_Bes_Delete.ForeColor = System.Drawing.Color.Black;
this.Btn_Bes_Delete.Image = (System.Drawing.Image)resources.GetObject("Btn_Bes_Delete.Image");
this.Btn_Bes_Delete.Location = new System.Drawing.Point(21, 93);
this.Btn_Bes_Delete.Name = "Btn_Bes_Delete";
this.Btn_Bes_Delete.Size = new System.Drawing.Size(29, 25);
this.Btn_Bes_Delete.TabIndex = 3;
this.Btn_Bes_Delete.UseVisualStyleBackColor = true;
this.Btn_Bes_Delete.Click += new System.EventHandler(this.Btn_Bes_Delete_Click);
//
//Btn_Bes_Add
//
this.Btn_Bes_Add.ForeColor = System.Drawing.Color.Black;
this.Btn_Bes_Add.Image = (System.Drawing.Image)resources.GetObject("Btn_Bes_Add.Image");
this.Btn_Bes_Add.Location = new System.Drawing.Point(21, 41);
this.Btn_Bes_Add.Name = "Btn_Bes_Add";
this.Btn_Bes_Add.Size = new System.Drawing.Size(29, 25);
this.Btn_Bes_Add.TabIndex = 1;
this.Btn_Bes_Add.UseVisualStyleBackColor = true;
this.Btn_Bes_Add.Click += new System.EventHandler(this.Btn_Bes_Add_Click);
//
//Btn_Close
//
this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.Btn_Close.Image = (System.Drawing.Image)resources.GetObject("Btn_Close.Image");
this.Btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
this.Btn_Close.Location = new System.Drawing.Point(347, 649);
this.Btn_Close.Name = "Btn_Close";
this.Btn_Close.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.Btn_Close.Size = new System.Drawing.Size(90, 30);
this.Btn_Close.TabIndex = 4;
this.Btn_Close.Text = "لغو";
this.Btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.Btn_Close.UseVisualStyleBackColor = true;
this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
//
//Btn_Save
//
this.Btn_Save.Image = (System.Drawing.Image)resources.GetObject("Btn_Save.Image");
this.Btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
this.Btn_Save.Location = new System.Drawing.Point(234, 649);
this.Btn_Save.Name = "Btn_Save";
this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
this.Btn_Save.Size = new System.Drawing.Size(90, 30);
this.Btn_Save.TabIndex = 3;
this.Btn_Save.Text = "ذخیره";
this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.Btn_Save.UseVisualStyleBackColor = true;
this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
//
//Clmn_BedID
//
this.Clmn_BedID.DataPropertyName = "item_id";
this.Clmn_BedID.HeaderText = "کد";
this.Clmn_BedID.MinimumWidth = 6;
this.Clmn_BedID.Name = "Clmn_BedID";
this.Clmn_BedID.ReadOnly = true;
this.Clmn_BedID.Visible = false;
this.Clmn_BedID.Width = 90;
//
//Clmn_BedHesabType
//
this.Clmn_BedHesabType.DataPropertyName = "hesab_type";
this.Clmn_BedHesabType.HeaderText = "hesab_type";
this.Clmn_BedHesabType.MinimumWidth = 6;
this.Clmn_BedHesabType.Name = "Clmn_BedHesabType";
this.Clmn_BedHesabType.ReadOnly = true;
this.Clmn_BedHesabType.Visible = false;
this.Clmn_BedHesabType.Width = 125;
//
//Clmn_BedDesc
//
this.Clmn_BedDesc.DataPropertyName = "Desc";
this.Clmn_BedDesc.HeaderText = "شرح";
this.Clmn_BedDesc.MinimumWidth = 6;
this.Clmn_BedDesc.Name = "Clmn_BedDesc";
this.Clmn_BedDesc.ReadOnly = true;
this.Clmn_BedDesc.Width = 330;
//
//Clmn_BedValue
//
this.Clmn_BedValue.DataPropertyName = "Value";
this.Clmn_BedValue.HeaderText = "مبلغ (ریال)";
this.Clmn_BedValue.MinimumWidth = 6;
this.Clmn_BedValue.Name = "Clmn_BedValue";
this.Clmn_BedValue.ReadOnly = true;
this.Clmn_BedValue.Width = 120;
//
//Clmn_BedHesabID
//
this.Clmn_BedHesabID.DataPropertyName = "hesab_id";
this.Clmn_BedHesabID.HeaderText = "hesab_id";
this.Clmn_BedHesabID.MinimumWidth = 6;
this.Clmn_BedHesabID.Name = "Clmn_BedHesabID";
this.Clmn_BedHesabID.ReadOnly = true;
this.Clmn_BedHesabID.Visible = false;
this.Clmn_BedHesabID.Width = 125;
//
//Clmn_BesID
//
this.Clmn_BesID.DataPropertyName = "item_id";
this.Clmn_BesID.HeaderText = "کد";
this.Clmn_BesID.MinimumWidth = 6;
this.Clmn_BesID.Name = "Clmn_BesID";
this.Clmn_BesID.ReadOnly = true;
this.Clmn_BesID.Visible = false;
this.Clmn_BesID.Width = 90;
//
//Clmn_BesDesc
//
this.Clmn_BesDesc.DataPropertyName = "Desc";
this.Clmn_BesDesc.HeaderText = "شرح";
this.Clmn_BesDesc.MinimumWidth = 6;
this.Clmn_BesDesc.Name = "Clmn_BesDesc";
this.Clmn_BesDesc.ReadOnly = true;
this.Clmn_BesDesc.Width = 330;
//
//Clmn_BesValue
//
this.Clmn_BesValue.DataPropertyName = "Value";
this.Clmn_BesValue.HeaderText = "مبلغ (ریال)";
this.Clmn_BesValue.MinimumWidth = 6;
this.Clmn_BesValue.Name = "Clmn_BesValue";
this.Clmn_BesValue.ReadOnly = true;
this.Clmn_BesValue.Width = 120;
//
//Clmn_BesHesabID
//
this.Clmn_BesHesabID.DataPropertyName = "hesab_id";
this.Clmn_BesHesabID.HeaderText = "hesab_id";
this.Clmn_BesHesabID.MinimumWidth = 6;
this.Clmn_BesHesabID.Name = "Clmn_BesHesabID";
this.Clmn_BesHesabID.ReadOnly = true;
this.Clmn_BesHesabID.Visible = false;
this.Clmn_BesHesabID.Width = 125;
//
//Clmn_BesHesabType
//
this.Clmn_BesHesabType.HeaderText = "hesab_type";
this.Clmn_BesHesabType.MinimumWidth = 6;
this.Clmn_BesHesabType.Name = "Clmn_BesHesabType";
this.Clmn_BesHesabType.ReadOnly = true;
this.Clmn_BesHesabType.Visible = false;
this.Clmn_BesHesabType.Width = 125;
//
//Frm_ManualSanad_Info
//
this.AcceptButton = this.Btn_Save;
this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.CancelButton = this.Btn_Close;
this.ClientSize = new System.Drawing.Size(670, 691);
this.Controls.Add(this.Btn_Close);
this.Controls.Add(this.Btn_Save);
this.Controls.Add(this.groupBox3);
this.Controls.Add(this.groupBox2);
this.Controls.Add(this.GroupBox1);
this.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(178));
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "Frm_ManualSanad_Info";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Load += new System.EventHandler(this.Frm_ManualSanad_Info_Load);
this.GroupBox1.ResumeLayout(false);
this.GroupBox1.PerformLayout();
this.groupBox2.ResumeLayout(false);
this.groupBox2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bed)).EndInit();
this.groupBox3.ResumeLayout(false);
this.groupBox3.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bes)).EndInit();
this.ResumeLayout(false);
}
}
}
