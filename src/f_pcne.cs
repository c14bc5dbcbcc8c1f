/*
 * Records drug-related problem entries for one patient and lists the ones already stored. On Load,
 * the lookup combos are filled from their tables, and then loaddata fills the grid with every
 * problem-list row under registrations whose hn matches txthn. txthn, txtanvn and txtptname are
 * public, so callers can fill them before Load runs. Save finds or creates the registration for
 * the AN/VN in txtanvn, inserts one problem-list row built from the form, and reloads the grid.
 * Context-menu items delete the selected row or change its follow-up flag, keyed by the last grid
 * column, and each one reloads afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS {
    public class f_pcne : Form {
        private SplitContainer splitContainer1;
        private Label label1;
        private SplitContainer splitContainer2;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private DataGridView dataGridView1;
        private ComboBox cbdrug;
        private Label label2;
        private ComboBox cb_cause_group;
        private Label label3;
        private ComboBox cb_cause;
        private Label label4;
        private ComboBox cbinter1;
        private Label label5;
        private ComboBox cbinter2;
        private Label label6;
        private ComboBox cbinter3;
        private Label label7;
        private ComboBox cb_outcome;
        private Label label8;
        private CheckBox checkBox1;
        private TextBox txtreason;
        private Label label9;
        private Button button1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn Column13;
        public TextBox txtptname;
        private Label label12;
        public TextBox txtanvn;
        private Label label11;
        public TextBox txthn;
        private Label label10;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem medel;
        private ToolStripMenuItem mnunfol;
        private ToolStripMenuItem mnfol;
        /// <summary>
        /// Holds each grid row's drp_problem_list_id; the context-menu handlers read it by this
        /// column name to target their delete or update.
        /// </summary>
        private DataGridViewTextBoxColumn g_drp_problem_list_id;
        private IContainer components = null;

        public f_pcne() {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every backslash and every single quote so the text can sit inside a
        /// single-quoted SQL literal: a'b\c becomes a''b\\c. Null comes back as null, which the
        /// string concatenation then writes as nothing between the quotes.
        /// </summary>
        private static string sqltext(string s)
        {
            return s == null ? null : s.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// cb_cause is not filled here; it is filled only when cb_cause_group gets a selection.
        /// </summary>
        private void f_pcne_Load(object sender, EventArgs e) {
            setcausegroup();
            setinter1();
            setinter2();
            setinter3();
            setoutcome();
            setdrug();
			loaddata();
        }
		
		private void loaddata()
		{
			// Clearing first makes each call rebuild the grid instead of appending the same rows
			// again after a save, delete or flag change.
			dataGridView1.Rows.Clear();
			// Left outer joins keep every registration for the hn, so a registration with no
			// problem rows still produces one grid row with empty fields. The intervention table
			// is joined three times, and the row loop reads the second and third copies' names as
			// drp_intervention_type_name1 and drp_intervention_type_name2.
			string str =
				"select r.drp_regist_id,r.hn,r.vn,pl.*\n" +
				",p.*\n" +
				",pt.*\n" +
				",c.*\n" +
				",dt.*\n" +
				",it1.*\n" +
				",it2.*\n" +
				",it3.*\n" +
				",ot.*\n" +
				",CONCAT(d.name,' ',d.strength,' ',d.units) as 'drugname'\n" +
				",cg.*\n" +
				"FROM\n" +
				"drp_regist r\n" +
				"LEFT OUTER JOIN drp_problem_list pl on pl.drp_regist_id=r.drp_regist_id\n" +
				"LEFT OUTER JOIN drp_problem p on p.drp_problem_id=pl.drp_problem_id\n" +
				"LEFT OUTER JOIN drp_problem_type pt on pt.drp_problem_type_id=pl.drp_problem_type_id\n" +
				"LEFT OUTER JOIN drp_discover_type dt on dt.drp_discover_type_id = pl.drp_discover_type_id\n" +
				"left OUTER JOIN drp_cause c on c.drp_cause_id=pl.drp_cause_id\n" +
				"left OUTER JOIN drp_intervention_type it1 on it1.drp_intervention_type_id=pl.drp_intervention_type_id_1\n" +
				"left OUTER JOIN drp_intervention_type it2 on it2.drp_intervention_type_id=pl.drp_intervention_type_id_2\n" +
				"left OUTER JOIN drp_intervention_type it3 on it3.drp_intervention_type_id=pl.drp_intervention_type_id_3\n" +
				"LEFT OUTER JOIN drp_outcome_type ot on ot.drp_outcome_type_id=pl.drp_outcome_type_id\n" +
				"LEFT OUTER JOIN drugitems d on d.icode=pl.icode\n" +
				"LEFT OUTER JOIN drp_cause_group cg on cg.drp_cause_group_code=pl.drp_cause_group_code\n" +
				"where r.hn = '" + sqltext(txthn.Text) + "'";

			System.Data.DataTable tab = ConnectionStr.executsql(str);
			if (tab.Rows.Count > 0)
			{
				// The No column is a 1-based running count in result order, not a stored id; three
				// rows show 1, 2 and 3.
				int i = 0;
				foreach (System.Data.DataRow dr in tab.Rows)
				{
					i++;
					// Values must follow the grid's column order: 14 values for Column1 to
					// Column13 and then g_drp_problem_list_id. The staff login is passed through
					// nameuserfromlogin before it is shown.
					dataGridView1.Rows.Add(new object[]
					{
							i.ToString(),
							dr["drp_datetime"].ToString(),
							dr["drugname"].ToString(),
							dr["drp_cause_group_name"].ToString(),
							dr["std_code1"].ToString(),
							dr["drp_cause_name"].ToString(),
							dr["drp_intervention_type_name"].ToString(),
							dr["drp_intervention_type_name1"].ToString(),
							dr["drp_intervention_type_name2"].ToString(),
							dr["drp_outcome_type_name"].ToString(),
							dr["need_follow_up"].ToString(),
							dr["drp_problem_note"].ToString(),
							oi.opdipd.nameuserfromlogin(dr["staff"].ToString()),
							dr["drp_problem_list_id"].ToString()
					});
				}
			}
		}
		/// <summary>
		/// The lookup loaders share one pattern: query, bind only when rows come back, then set
		/// SelectedIndex to -1 so nothing is preselected. If the table is empty, the combo keeps
		/// whatever it already held.
		/// </summary>
		void setcausegroup()
		{
			string cmd = "SELECT drp_cause_group_code,drp_cause_group_name\n" +
				"FROM\n" +
				"drp_cause_group order by drp_cause_group_name ";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cb_cause_group.DataSource = tab;
				cb_cause_group.DisplayMember = "drp_cause_group_name";
				cb_cause_group.ValueMember = "drp_cause_group_code";
				cb_cause_group.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Rebinds cb_cause to the causes of the given group code. If that group has no causes, the
		/// count check leaves the previous group's causes in the list.
		/// </summary>
		void setcause(string cause_group)
		{
			string cmd = "SELECT drp_cause_id,drp_cause_name\n" +
				"FROM\n" +
				"drp_cause\n" +
				"where drp_cause_group_code = '" + sqltext(cause_group) + "'";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cb_cause.DataSource = tab;
				cb_cause.DisplayMember = "drp_cause_name";
				cb_cause.ValueMember = "drp_cause_id";
				cb_cause.SelectedIndex = -1;
			}

		}

		void setinter1()
		{
			string cmd = "SELECT drp_intervention_type_id,drp_intervention_type_name\n" +
				"FROM\n" +
				"drp_intervention_type ORDER BY drp_intervention_type_name";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cbinter1.DataSource = tab;
				cbinter1.DisplayMember = "drp_intervention_type_name";
				cbinter1.ValueMember = "drp_intervention_type_id";
				cbinter1.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Each intervention combo gets its own DataTable; combos bound to one shared table in the
		/// same form would move their selections together.
		/// </summary>
		void setinter2()
		{
			string cmd = "SELECT drp_intervention_type_id,drp_intervention_type_name\n" +
				"FROM\n" +
				"drp_intervention_type ORDER BY drp_intervention_type_name";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cbinter2.DataSource = tab;
				cbinter2.DisplayMember = "drp_intervention_type_name";
				cbinter2.ValueMember = "drp_intervention_type_id";
				cbinter2.SelectedIndex = -1;
			}
		}

		void setinter3()
		{
			string cmd = "SELECT drp_intervention_type_id,drp_intervention_type_name\n" +
				"FROM\n" +
				"drp_intervention_type ORDER BY drp_intervention_type_name";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cbinter3.DataSource = tab;
				cbinter3.DisplayMember = "drp_intervention_type_name";
				cbinter3.ValueMember = "drp_intervention_type_id";
				cbinter3.SelectedIndex = -1;
			}
		}
		/// <summary>
		/// Outcomes are ordered by id rather than by name, unlike the other lookups.
		/// </summary>
		void setoutcome()
		{
			string cmd = "SELECT drp_outcome_type_id,drp_outcome_type_name\n" +
				"FROM\n" +
				"drp_outcome_type\n" +
				"ORDER BY drp_outcome_type_id";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if (tab.Rows.Count > 0)
			{
				cb_outcome.DataSource = tab;
				cb_outcome.DisplayMember = "drp_outcome_type_name";
				cb_outcome.ValueMember = "drp_outcome_type_id";
				cb_outcome.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Only drugs with istatus 'Y' are offered, and the label is built the same way as
		/// loaddata's drugname, so the combo and the grid show matching text.
		/// </summary>
		void setdrug()
		{
			string cmd = "SELECT icode,concat(name,' ',strength,' ',units) as drugname from drugitems  where istatus = 'Y' order by concat(name,' ',strength,' ',units)  ";

			System.Data.DataTable tab = ConnectionStr.executsql(cmd);
			if(tab.Rows.Count > 0)
			{
				cbdrug.DataSource = tab;
				cbdrug.DisplayMember = "drugname";
				cbdrug.ValueMember = "icode";
				cbdrug.SelectedIndex = -1;
			}
		}

        /// <summary>
        /// Returns on -1, which the loaders set after binding, so clearing the group selection does
        /// not query causes with no group value.
        /// </summary>
        private void cb_cause_group_SelectedIndexChanged(object sender, EventArgs e) {
            if(cb_cause_group.SelectedIndex == -1)
			{
				return;
			}
			setcause(cb_cause_group.SelectedValue.ToString());
        }

        private void cbdrug_MouseClick(object sender, MouseEventArgs e) {
            // A click anywhere on the combo opens its list, not just a click on the arrow.
            cbdrug.DroppedDown = true;  
        }

        /// <summary>
        /// The registration is looked up by vn only, and the first match is used. When there is
        /// none, a new id comes from Getserialno and the row is stored with hn and vn, leaving the
        /// other columns NULL. The grid filters on hn, so a saved entry appears only when txthn
        /// matches.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
			//find regist
			string drp_regist_id;
			string str = "SELECT drp_regist_id \n" +
				"FROM\n" +
				"drp_regist\n" +
				"where vn = '" + sqltext(txtanvn.Text) + "'";

			System.Data.DataTable tab = ConnectionStr.executsql(str);
			if(tab.Rows.Count > 0)
			{
				drp_regist_id = tab.Rows[0][0].ToString();
			}
			else
			{
				drp_regist_id = oi.getserial.Getserialno("drp_regist_id");
				str = "INSERT INTO drp_regist (drp_regist_id,hn,vn,an,department\n" +
					",officer_id,intervention_time_min,drp_outcome_type_id\n" +
					",medication_name,medication_active_substance\n" +
					",drp_problem_type_id,drp_discover_type_id\n" +
					",drp_regist_date,drp_description_text)\n" +
					" VALUES ('" + drp_regist_id + "','" + sqltext(txthn.Text) + "','" + sqltext(txtanvn.Text) + "'\n" +
					",NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL)";

				ConnectionStr.executsql(str);
			}

			//insert

			string drp_problem_list_id = oi.getserial.Getserialno("drp_problem_list_id");
			// The en-US culture keeps the year in the Gregorian calendar whatever the machine's
			// culture. The time text comes from the HH:mm:ss picker, giving yyyy-MM-dd HH:mm:ss.
			string d1 = dateTimePicker1.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
			string dt = d1 + " " + dateTimePicker2.Text;
			// Each optional field defaults to the literal text ",NULL", leading comma included,
			// and is spliced straight into VALUES. A selection replaces it with ",'id' ".
			string int1 = ",NULL";
			string int2 = ",NULL";
			string int3 = ",NULL";
			string outcome = ",NULL";

			if(cbinter1.SelectedIndex != -1)
			{
				int1 = ",'" + cbinter1.SelectedValue?.ToString() + "' ";
			}
			if(cbinter2.SelectedIndex != -1)
			{
				int2 = ",'" + cbinter2.SelectedValue?.ToString() + "' ";
			}
			if(cbinter3.SelectedIndex != -1)
			{
				int3 = ",'" + cbinter3.SelectedValue?.ToString() + "' ";
			}
			if(cb_outcome.SelectedIndex != -1)
			{
				outcome = ",'" + cb_outcome.SelectedValue?.ToString() + "' ";
			}
			// The follow-up flag is stored as Y or N, the same values the context-menu handlers
			// write.
			string fol = "N";
			if(checkBox1.Checked)
			{
				fol = "Y";
			}

			// drp_problem_id is fixed at 0, and problem type and discover type are NULL. txtreason
			// fills both drp_problem_note and intervention_note. With no selection, the ?. on
			// cb_cause, cbdrug or cb_cause_group gives null, which is written as an empty quoted
			// value.
			str = "INSERT INTO drp_problem_list \n" +
				"(drp_problem_list_id,drp_regist_id,drp_problem_id\n" +
				",drp_problem_note,drp_problem_type_id,drp_discover_type_id\n" +
				",drp_cause_id,drp_intervention_type_id_1,drp_intervention_type_id_2\n" +
				",drp_intervention_type_id_3,intervention_note\n" +
				",drp_datetime,need_follow_up,drp_outcome_type_id,staff,icode,drp_cause_group_code) \n" +
				"VALUES ('" + drp_problem_list_id + "','" + drp_regist_id + "',0\n" +
				",'" + sqltext(txtreason.Text) + "',NULL,NULL\n" +
				",'" + cb_cause.SelectedValue?.ToString() + "'" + int1 + int2 + int3 + ",'" + sqltext(txtreason.Text) + "'\n" +
				",'" + dt + "','" + fol + "'" + outcome + ",'" + f_login.loginname_st + "','" + cbdrug.SelectedValue?.ToString() + "','" + cb_cause_group.SelectedValue?.ToString() + "')";

			ConnectionStr.executsql(str);
			// The grid is reloaded before the confirmation box, so the new row is already listed
			// when the box appears.
			loaddata();
            MessageBox.Show("OK");
        }

        private void medel_Click(object sender, EventArgs e) {
			// With no current row there is nothing to target, so the handler returns without
			// touching the database.
			if (dataGridView1.CurrentRow == null)
			{
				return;
			}
			// Only the problem-list row is deleted; the registration stays, so loaddata may then
			// show it as a blank row.
			string str = "DELETE \n" +
				"FROM\n" +
				"drp_problem_list\n" +
				"where drp_problem_list_id = '" + sqltext(dataGridView1.CurrentRow.Cells["g_drp_problem_list_id"].Value.ToString()) + "'";

			ConnectionStr.executsql(str);
			loaddata();
		}

        /// <summary>
        /// Sets need_follow_up to N on the current row's entry. mnfol_Click below is the same
        /// except that it writes Y.
        /// </summary>
        private void mnunfol_Click(object sender, EventArgs e) {
			if (dataGridView1.CurrentRow == null)
			{
				return;
			}
			string str = "update\n" +
				"drp_problem_list\n" +
				"set need_follow_up = 'N'\n" +
				"where drp_problem_list_id = '" + sqltext(dataGridView1.CurrentRow.Cells["g_drp_problem_list_id"].Value.ToString()) + "'";

			ConnectionStr.executsql(str);
			loaddata();
		}

        private void mnfol_Click(object sender, EventArgs e) {
			if (dataGridView1.CurrentRow == null)
			{
				return;
			}
			string str = "update\n" +
				"drp_problem_list\n" +
				"set need_follow_up = 'Y'\n" +
				"where drp_problem_list_id = '" + sqltext(dataGridView1.CurrentRow.Cells["g_drp_problem_list_id"].Value.ToString()) + "'";

			ConnectionStr.executsql(str);
			loaddata();
		}

        protected override void Dispose(bool disposing) {
            // contextMenuStrip1 is created with components as its container, so disposing
            // components also releases the menu.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the upper split panel holds the patient fields and entry controls,
        /// and the lower panel holds the grid inside splitContainer2. This is also where Load, the
        /// save click, the cause-group change, the drug-combo click and the three context-menu
        /// handlers get attached.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.splitContainer1 = new SplitContainer();
            this.txtptname = new TextBox();
            this.label12 = new Label();
            this.txtanvn = new TextBox();
            this.label11 = new Label();
            this.txthn = new TextBox();
            this.label10 = new Label();
            this.button1 = new Button();
            this.txtreason = new TextBox();
            this.label9 = new Label();
            this.checkBox1 = new CheckBox();
            this.label8 = new Label();
            this.cb_outcome = new ComboBox();
            this.label7 = new Label();
            this.cbinter3 = new ComboBox();
            this.label6 = new Label();
            this.cbinter2 = new ComboBox();
            this.label5 = new Label();
            this.cbinter1 = new ComboBox();
            this.label4 = new Label();
            this.cb_cause = new ComboBox();
            this.label3 = new Label();
            this.cb_cause_group = new ComboBox();
            this.label2 = new Label();
            this.cbdrug = new ComboBox();
            this.dateTimePicker2 = new DateTimePicker();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.splitContainer2 = new SplitContainer();
            this.dataGridView1 = new DataGridView();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.medel = new ToolStripMenuItem();
            this.mnunfol = new ToolStripMenuItem();
            this.mnfol = new ToolStripMenuItem();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column10 = new DataGridViewTextBoxColumn();
            this.Column11 = new DataGridViewTextBoxColumn();
            this.Column12 = new DataGridViewTextBoxColumn();
            this.Column13 = new DataGridViewTextBoxColumn();
            this.g_drp_problem_list_id = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.txtptname);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.txtanvn);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.txthn);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.txtreason);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.cb_outcome);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.cbinter3);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.cbinter2);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.cbinter1);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.cb_cause);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.cb_cause_group);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.cbdrug);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker2);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePicker1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new Size(1184, 561);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 0;
            // 
            // txtptname
            // 
            this.txtptname.Location = new Point(419, 48);
            this.txtptname.Name = "txtptname";
            this.txtptname.Size = new Size(353, 20);
            this.txtptname.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(387, 51);
            this.label12.Name = "label12";
            this.label12.Size = new Size(20, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "ชื่อ";
            // 
            // txtanvn
            // 
            this.txtanvn.Location = new Point(248, 48);
            this.txtanvn.Name = "txtanvn";
            this.txtanvn.Size = new Size(119, 20);
            this.txtanvn.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(200, 51);
            this.label11.Name = "label11";
            this.label11.Size = new Size(42, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "AN/VN";
            // 
            // txthn
            // 
            this.txthn.Location = new Point(66, 48);
            this.txthn.Name = "txthn";
            this.txthn.Size = new Size(119, 20);
            this.txthn.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(37, 51);
            this.label10.Name = "label10";
            this.label10.Size = new Size(23, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "HN";
            // 
            // button1
            // 
            this.button1.BackColor = Color.Fuchsia;
            this.button1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(975, 201);
            this.button1.Name = "button1";
            this.button1.Size = new Size(179, 47);
            this.button1.TabIndex = 20;
            this.button1.Text = "บันทึก DRP";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // txtreason
            // 
            this.txtreason.Location = new Point(553, 190);
            this.txtreason.Name = "txtreason";
            this.txtreason.Size = new Size(419, 20);
            this.txtreason.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(486, 189);
            this.label9.Name = "label9";
            this.label9.Size = new Size(52, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "หมายเหตุ";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new Point(406, 188);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(72, 17);
            this.checkBox1.TabIndex = 17;
            this.checkBox1.Text = "ติดตามผล";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(54, 189);
            this.label8.Name = "label8";
            this.label8.Size = new Size(40, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "ผลที่ได้";
            // 
            // cb_outcome
            // 
            this.cb_outcome.FormattingEnabled = true;
            this.cb_outcome.Location = new Point(104, 189);
            this.cb_outcome.Name = "cb_outcome";
            this.cb_outcome.Size = new Size(283, 21);
            this.cb_outcome.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(785, 168);
            this.label7.Name = "label7";
            this.label7.Size = new Size(82, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "การแทรกแซง 3";
            // 
            // cbinter3
            // 
            this.cbinter3.FormattingEnabled = true;
            this.cbinter3.Location = new Point(871, 165);
            this.cbinter3.Name = "cbinter3";
            this.cbinter3.Size = new Size(283, 21);
            this.cbinter3.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(403, 165);
            this.label6.Name = "label6";
            this.label6.Size = new Size(82, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "การแทรกแซง 2";
            // 
            // cbinter2
            // 
            this.cbinter2.FormattingEnabled = true;
            this.cbinter2.Location = new Point(489, 162);
            this.cbinter2.Name = "cbinter2";
            this.cbinter2.Size = new Size(283, 21);
            this.cbinter2.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 162);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "การแทรกแซง 1";
            // 
            // cbinter1
            // 
            this.cbinter1.FormattingEnabled = true;
            this.cbinter1.Location = new Point(104, 162);
            this.cbinter1.Name = "cbinter1";
            this.cbinter1.Size = new Size(283, 21);
            this.cbinter1.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(415, 138);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ปัญหา";
            // 
            // cb_cause
            // 
            this.cb_cause.FormattingEnabled = true;
            this.cb_cause.Location = new Point(489, 135);
            this.cb_cause.Name = "cb_cause";
            this.cb_cause.Size = new Size(283, 21);
            this.cb_cause.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(32, 135);
            this.label3.Name = "label3";
            this.label3.Size = new Size(62, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "หมวดปัญหา";
            // 
            // cb_cause_group
            // 
            this.cb_cause_group.FormattingEnabled = true;
            this.cb_cause_group.Location = new Point(104, 135);
            this.cb_cause_group.Name = "cb_cause_group";
            this.cb_cause_group.Size = new Size(283, 21);
            this.cb_cause_group.TabIndex = 5;
            this.cb_cause_group.SelectedIndexChanged += new EventHandler(this.cb_cause_group_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(310, 111);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "รายการยา";
            // 
            // cbdrug
            // 
            this.cbdrug.DropDownHeight = 105;
            this.cbdrug.FormattingEnabled = true;
            this.cbdrug.IntegralHeight = false;
            this.cbdrug.Location = new Point(384, 108);
            this.cbdrug.Name = "cbdrug";
            this.cbdrug.Size = new Size(388, 21);
            this.cbdrug.TabIndex = 3;
            this.cbdrug.MouseClick += new MouseEventHandler(this.cbdrug_MouseClick);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "HH:mm:ss";
            this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new Point(201, 109);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowUpDown = true;
            this.dateTimePicker2.Size = new Size(74, 20);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new Point(35, 109);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(150, 20);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(192, 0, 192);
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(222)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(1184, 33);
            this.label1.TabIndex = 0;
            this.label1.Text = "DRP";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer2.Size = new Size(1184, 297);
            this.splitContainer2.SplitterDistance = 200;
            this.splitContainer2.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column3,
                this.Column4,
                this.Column5,
                this.Column6,
                this.Column7,
                this.Column8,
                this.Column9,
                this.Column10,
                this.Column11,
                this.Column12,
                this.Column13,
                this.g_drp_problem_list_id});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(1184, 200);
            this.dataGridView1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.medel,
                this.mnunfol,
                this.mnfol});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(173, 70);
            // 
            // medel
            // 
            this.medel.Name = "medel";
            this.medel.Size = new Size(180, 22);
            this.medel.Text = "ลบรายการ";
            this.medel.Click += new EventHandler(this.medel_Click);
            // 
            // mnunfol
            // 
            this.mnunfol.Name = "mnunfol";
            this.mnunfol.Size = new Size(180, 22);
            this.mnunfol.Text = "ปรับเป็นยกเลิกติดตาม";
            this.mnunfol.Click += new EventHandler(this.mnunfol_Click);
            // 
            // mnfol
            // 
            this.mnfol.Name = "mnfol";
            this.mnfol.Size = new Size(180, 22);
            this.mnfol.Text = "ปรับเป็นติดตาม";
            this.mnfol.Click += new EventHandler(this.mnfol_Click);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "No";
            this.Column1.Name = "Column1";
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "วันที่/เวลา";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "ยา";
            this.Column3.Name = "Column3";
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "หมวดปัญหา";
            this.Column4.Name = "Column4";
            this.Column4.Width = 150;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "รหัส";
            this.Column5.Name = "Column5";
            this.Column5.Width = 50;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "ปัญหา";
            this.Column6.Name = "Column6";
            this.Column6.Width = 150;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "การแทรกแซง 1";
            this.Column7.Name = "Column7";
            this.Column7.Width = 150;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "การแทรกแซง 2";
            this.Column8.Name = "Column8";
            this.Column8.Width = 150;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "การแทรกแซง 3";
            this.Column9.Name = "Column9";
            this.Column9.Width = 150;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "ผลที่ได้";
            this.Column10.Name = "Column10";
            // 
            // Column11
            // 
            this.Column11.HeaderText = "ติดตาม";
            this.Column11.Name = "Column11";
            // 
            // Column12
            // 
            this.Column12.HeaderText = "หมายเหตุ";
            this.Column12.Name = "Column12";
            // 
            // Column13
            // 
            this.Column13.HeaderText = "ผู้บันทึก";
            this.Column13.Name = "Column13";
            // 
            // g_drp_problem_list_id
            // 
            this.g_drp_problem_list_id.HeaderText = "drp_problem_list_id";
            this.g_drp_problem_list_id.Name = "g_drp_problem_list_id";
            // 
            // f_pcne
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1184, 561);
            this.Controls.Add(this.splitContainer1);
            this.Name = "f_pcne";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.f_pcne_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
