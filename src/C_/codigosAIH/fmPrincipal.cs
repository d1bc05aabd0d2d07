/*
 * Loads three fixed-width text files from the application folder when the form opens: a table of
 * 4-character codes with descriptions, a procedure table, and a procedure-to-code relation. The
 * typed search text filters the code table by description, and the selected code row picks which
 * procedures show in the lower grid. To do that, the relation and procedure lists are joined on
 * the 10-character procedure code, and the result is filtered by the selected row's first cell.
 * The three lists are filled once in the Load handler and only read by the other handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace codigosAIH
{
    public partial class fmPrincipal : Form
    {
        class Cid
        {
            public string cid { get; set; }
            public string descricao { get; set; }

            public Cid() { }
        }
        /// <summary>
        /// Holds both raw relation rows, where procedimento stays null, and joined rows that carry
        /// the procedure text.
        /// </summary>
        class Relacionamento
        {
            public string cid { get; set; }
            public string codigo { get; set; }
            public string procedimento { get; set; }

            public Relacionamento() { }
        }
        class Procedimento
        {
            public string codigo { get; set; }
            public string procedimento { get; set; }

            public Procedimento() { }
        }

        /// <summary>
        /// Filled once in fmPrincipal_Load; the filtering handlers build new lists from these and
        /// never change them.
        /// </summary>
        List<Cid> listaCid = new List<Cid>();
        List<Relacionamento> listaRelacionamento = new List<Relacionamento>();
        List<Procedimento> listaProcedimento = new List<Procedimento>();

        public fmPrincipal()
        {
            InitializeComponent();
        }

        private void fmPrincipal_Load(object sender, EventArgs e)
        {
            // Lendo o txt tb_cid
            string linhaCid;
            // Each line needs at least 104 characters, because Substring(4, 100) throws
            // ArgumentOutOfRangeException on any shorter line, including an empty trailing line.
            StreamReader srCid = new StreamReader(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + "\\tb_cid.txt", Encoding.GetEncoding("iso-8859-1"));

            while ((linhaCid = srCid.ReadLine()) != null)
            {
                Cid cid = new Cid();
                cid.cid = linhaCid.Substring(0, 4).ToUpper();
                // Upper-casing matches the search box, which forces upper case, so the ordinal
                // Contains filter in txtBusca_TextChanged can match.
                cid.descricao = linhaCid.Substring(4, 100).ToUpper();
                listaCid.Add(cid);
            }
            srCid.Close();
            gridCid.DataSource = listaCid;

            // Lendo o txt tb_procedimento
            string linhaProcedimento;
            StreamReader srProcedimento = new StreamReader(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + "\\tb_procedimento.txt", Encoding.GetEncoding("iso-8859-1"));
            while ((linhaProcedimento = srProcedimento.ReadLine()) != null)
            {
                Procedimento procedimento = new Procedimento();
                // Lines here need at least 260 characters: a 10-character code plus 250 characters
                // of text.
                procedimento.codigo = linhaProcedimento.Substring(0, 10).ToUpper();
                procedimento.procedimento = linhaProcedimento.Substring(10, 250).ToUpper();
                listaProcedimento.Add(procedimento);
            }
            srProcedimento.Close();


            // Lendo o txt rl_procedimento_cid
            string linhaRl;
            StreamReader srRl = new StreamReader(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory) + "\\rl_procedimento_cid.txt", Encoding.GetEncoding("iso-8859-1"));
            while ((linhaRl = srRl.ReadLine()) != null)
            {
                Relacionamento relacionamento = new Relacionamento();
                // In this file the procedure code comes first (characters 0–9) and the code in
                // characters 10–13, so each line needs at least 14 characters.
                relacionamento.cid = linhaRl.Substring(10, 4).ToUpper();
                relacionamento.codigo = linhaRl.Substring(0, 10).ToUpper();

                listaRelacionamento.Add(relacionamento);
            }
            srRl.Close();
            gridRelacionamento.DataSource = listaRelacionamento;

            // JOIN nas duas listas
            List<Relacionamento> listaRelacionamentoProcedimento = listaRelacionamento
                .Join
                (listaProcedimento, 
                relacionamento => relacionamento.codigo, 
                procedimento => procedimento.codigo, 
                (relacionamento, procedimento) => new Relacionamento { cid = relacionamento.cid, codigo = relacionamento.codigo, procedimento = procedimento.procedimento })
                .ToList();

            // The Join is an inner join, so relation rows whose procedure code is missing from the
            // procedure table are dropped. Both cid values are exactly 4 characters, so Contains
            // matches only identical codes.
            List<Relacionamento> novaLista = listaRelacionamentoProcedimento.Where(x => x.cid.Contains(gridCid.CurrentRow.Cells[0].Value.ToString())).ToList();
            gridRelacionamento.DataSource = novaLista;

            // Propriedades DataGridViews
            int larguraCid = gridCid.Width;
            gridCid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gridCid.Columns[0].HeaderText = "Cid-10";
            // With a 600-pixel grid this gives 120 and 450 pixels, leaving 5% of the width
            // unassigned.
            gridCid.Columns[0].Width = Convert.ToInt32(larguraCid * 0.2);
            gridCid.Columns[1].HeaderText = "Descrição";
            gridCid.Columns[1].Width = Convert.ToInt32(larguraCid * 0.75);

            int larguraGrid = gridRelacionamento.Width;
            gridRelacionamento.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Column 0 holds the code, which is hidden because every shown row repeats the
            // selected code.
            gridRelacionamento.Columns[0].Visible = false;
            gridRelacionamento.Columns[1].HeaderText = "Código";
            gridRelacionamento.Columns[1].Width = Convert.ToInt32(larguraGrid * 0.2);
            gridRelacionamento.Columns[2].HeaderText = "Procedimento";
            gridRelacionamento.Columns[2].Width = Convert.ToInt32(larguraGrid * 0.75);

        }

        private void txtBusca_TextChanged(object sender, EventArgs e)
        {
            // An empty search text matches every row, which restores the full list.
            List<Cid> novaLista = listaCid.Where(x => x.descricao.Contains(txtBusca.Text)).ToList();
            gridCid.DataSource = novaLista;
            // Called directly so the lower grid always follows the first row of the newly bound
            // list.
            gridCid_SelectionChanged(sender, e);
        }

        private void gridCid_SelectionChanged(object sender, EventArgs e)
        {
            // A filter that matches nothing leaves no current row, so the lower grid is cleared
            // instead of reading Cells[0].
            if (gridCid.CurrentRow == null)
            {
                gridRelacionamento.DataSource = new List<Relacionamento>();
                return;
            }

            // The join is rebuilt on every selection change from the shared lists.
            List<Relacionamento> listaRelacionamentoProcedimento = listaRelacionamento
                .Join
                (listaProcedimento,
                relacionamento => relacionamento.codigo,
                procedimento => procedimento.codigo,
                (relacionamento, procedimento) => new Relacionamento { cid = relacionamento.cid, codigo = relacionamento.codigo, procedimento = procedimento.procedimento })
                .ToList();

            List<Relacionamento> novaLista = listaRelacionamentoProcedimento.Where(x => x.cid.Contains(gridCid.CurrentRow.Cells[0].Value.ToString())).ToList();
            gridRelacionamento.DataSource = novaLista;
        }
    }
}
