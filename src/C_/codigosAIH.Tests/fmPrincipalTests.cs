/*
 * xUnit tests drive fmPrincipal only through its named controls. They set the search box's text or
 * the CID grid's current cell, then read the rows both grids show. xUnit builds a new class
 * instance for every test, so the constructor and Dispose give each test a fresh form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace codigosAIH.Tests
{
    // Each test opens fmPrincipal as Program does, on the tables that ship beside the exe.
    public class fmPrincipalTests : IDisposable
    {
        readonly fmPrincipal form = new fmPrincipal();
        readonly DataGridView gridCid;
        readonly DataGridView gridRelacionamento;
        readonly TextBox txtBusca;

        public fmPrincipalTests()
        {
            // Showing the form creates it and raises Load before any grid is read.
            form.Show();
            // The string indexer searches only the form's direct children, and the cast fails if a
            // control is missing or of another type.
            gridCid = (DataGridView)form.Controls["gridCid"];
            gridRelacionamento = (DataGridView)form.Controls["gridRelacionamento"];
            txtBusca = (TextBox)form.Controls["txtBusca"];
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// The codigo and nome arguments are column indexes. Only the name is trimmed, so a code
        /// such as "A09 " keeps its trailing space.
        /// </summary>
        static string[] Linhas(DataGridView grid, int codigo, int nome)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[codigo].Value + " " + r.Cells[nome].Value.ToString().TrimEnd())
                .ToArray();
        }

        static string[] Cabecalhos(DataGridView grid)
        {
            // Hidden columns are skipped, which is why gridRelacionamento reports two headers
            // while its data sits in columns 1 and 2.
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
        }

        [Fact]
        public void Start_ListsEveryCidAndTheFirstCidsProcedures()
        {
            Assert.Equal("Busca Cid + Procedimento AIH", form.Text);
            Assert.Equal(new[] { "Cid-10", "Descrição" }, Cabecalhos(gridCid));
            Assert.Equal(new[] { "A000", "A09 ", "I500", "J110", "J189", "K359", "K802", "Z000" },
                gridCid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            Assert.Equal("A000 CÓLERA DEVIDA A VIBRIO CHOLERAE 01, BIÓTIPO CHOLERAE", Linhas(gridCid, 0, 1)[0]);

            Assert.Equal(new[] { "Código", "Procedimento" }, Cabecalhos(gridRelacionamento));
            Assert.Equal(new[] { "0303010037 TRATAMENTO DE DOENÇAS INFECCIOSAS INTESTINAIS" }, Linhas(gridRelacionamento, 1, 2));
        }

        [Fact]
        public void PickCid_ListsExactlyItsProcedures()
        {
            // Row 6 is K802 in the order checked above, and row 7 is Z000.
            gridCid.CurrentCell = gridCid.Rows[6].Cells[0];
            Assert.Equal(new[] { "0407030026 COLECISTECTOMIA", "0407030034 COLECISTECTOMIA VIDEOLAPAROSCÓPICA" },
                Linhas(gridRelacionamento, 1, 2));

            gridCid.CurrentCell = gridCid.Rows[7].Cells[0];
            Assert.Empty(Linhas(gridRelacionamento, 1, 2));
        }

        [Fact]
        public void Search_NarrowsCidsByDescriptionAndProceduresFollow()
        {
            // Assigning Text fires TextChanged, which filters immediately.
            txtBusca.Text = "PNEUMONIA";
            Assert.Equal(new[] { "J110", "J189" }, gridCid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
            Assert.Equal(new[] { "0303140151 TRATAMENTO DE PNEUMONIAS OU INFLUENZA (GRIPE)" }, Linhas(gridRelacionamento, 1, 2));

            txtBusca.Text = "XYZ";
            Assert.Empty(Linhas(gridCid, 0, 1));
            Assert.Empty(Linhas(gridRelacionamento, 1, 2));
        }
    }
}
