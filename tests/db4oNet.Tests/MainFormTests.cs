/*
 * Drives MainForm through reflection on its private fields and on its static gerarDados method.
 * Most tests first call GerarDados, which fills the freshly emptied file and then closes the
 * container. Clicar then types a name into txtNome, clicks a button and returns each line of
 * lstbAlunos as text, and the test compares these lines exactly, headers and order included.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Db4objects.Db4o;
using Xunit;

namespace db4oNet
{
    // Each test clicks MainForm's own controls, on a new empty C:/dados/lanvevio.yap.
    public class MainFormTests
    {
        private const string Arquivo = "C:/dados/lanvevio.yap";

        /// <summary>
        /// xUnit builds a new class instance for every test, so each test gets a fresh form and a
        /// freshly deleted file.
        /// </summary>
        private readonly MainForm _form = new MainForm();

        public MainFormTests()
        {
            Directory.CreateDirectory("C:/dados");
            // File.Delete does not throw when the file is missing, so the first run needs no
            // check.
            File.Delete(Arquivo);
            // Button.PerformClick raises Click only when the button can be selected, and that
            // needs a visible form.
            _form.Show();
        }

        // Stores the data as the menu Gerar Massa de dados db4o does, without its message box.
        private static void GerarDados()
        {
            IObjectContainer db = Db4oFactory.OpenFile(Arquivo);
            typeof(MainForm).GetMethod("gerarDados", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { db });
            // Close writes the stored objects to the file.
            db.Close();
        }

        private T Campo<T>(string nome)
        {
            // GetField returns null for an unknown name, so a misspelt control name ends here in a
            // NullReferenceException.
            return (T)typeof(MainForm).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        private string[] Clicar(string botao, string nome)
        {
            Campo<TextBox>("txtNome").Text = nome;
            Campo<Button>(botao).PerformClick();
            // ObjectCollection is not generic, hence Cast<object>; ToString turns each item into
            // the text the asserts compare.
            return Campo<ListBox>("lstbAlunos").Items.Cast<object>().Select(item => item.ToString()).ToArray();
        }

        [Fact]
        public void GerarDadosGuardaDoisAlunosEQuatroCursos()
        {
            GerarDados();
            IObjectContainer db = Db4oFactory.OpenFile(Arquivo);
            // A Type given as the example matches every stored instance of that class.
            Assert.Equal(2, db.QueryByExample(typeof(Aluno)).Count);
            Assert.Equal(4, db.QueryByExample(typeof(Curso)).Count);
            db.Close();
        }

        [Fact]
        public void QbeMostraOAlunoDoNome()
        {
            GerarDados();
            Assert.Equal(new[] { "QBE", "1", "Mariana Alves Rocha (mariana@mail.example)" }, Clicar("btnQBE", "Mariana Alves Rocha"));
        }

        [Fact]
        public void SodaMostraOsCursosDoAluno()
        {
            GerarDados();
            Assert.Equal(new[] { "SODA", "Cursos do Aluno : Pedro Henrique Souza",
                "Pedro Henrique Souza (Cálculo I) (MAT1209)", "Pedro Henrique Souza (Cálculo II) (MAT1209)" },
                Clicar("btnSoda", "Pedro Henrique Souza"));
        }

        [Fact]
        public void NativeQueriesMostraOsCursosDoAluno()
        {
            GerarDados();
            Assert.Equal(new[] { "Native Queries", "Mariana Alves Rocha (História da moda) (MOD1209)",
                "Mariana Alves Rocha (A moda na antiguidade) (MOD1209)" },
                Clicar("btnNativeQueries", "Mariana Alves Rocha"));
        }

        [Fact]
        public void LinqMostraOsCursosDoAlunoPorDisciplina()
        {
            GerarDados();
            // These are the same two courses as in the Native Queries test, but swapped, because
            // "A moda na antiguidade" sorts before "História da moda".
            Assert.Equal(new[] { "LINQ to Db40", "Mariana Alves Rocha (A moda na antiguidade) (MOD1209)",
                "Mariana Alves Rocha (História da moda) (MOD1209)" },
                Clicar("btnLINQ", "Mariana Alves Rocha"));
        }

        [Fact]
        public void ListarAlunosMostraCadaAlunoUmaVez()
        {
            GerarDados();
            Assert.Equal(new[] { "Pedro Henrique Souza", "Mariana Alves Rocha" }, Clicar("btnAlunos", ""));
        }

        [Fact]
        public void ListarCursosMostraCodigoEDisciplina()
        {
            GerarDados();
            Assert.Equal(new[] { "MAT1209 - Cálculo I", "MAT1209 - Cálculo II", "MOD1209 - História da moda", "MOD1209 - A moda na antiguidade" },
                Clicar("btnCursos", ""));
        }

        [Fact]
        public void SairFechaOPrograma()
        {
            Campo<ToolStripMenuItem>("sairToolStripMenuItem").PerformClick();
            Assert.True(_form.IsDisposed);
        }

        [Theory]
        [InlineData("btnSoda")]
        [InlineData("btnNativeQueries")]
        public void NomeVazioNaoMudaALista(string botao)
        {
            GerarDados();
            string[] alunos = Clicar("btnAlunos", "");
            // btnAlunos fills the list first, so an equal list after the second click shows that
            // the empty name left the list untouched.
            Assert.Equal(alunos, Clicar(botao, ""));
        }
    }
}
