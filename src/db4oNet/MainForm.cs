/*
 * A Windows form that seeds a db4o file with sample students and courses and then searches it four
 * ways: query by example, SODA, native queries and LINQ. The query handlers each open the same
 * file path, run one query, refill the shared list box and close the file in a finally block, so
 * no container stays open between clicks. The name text box supplies the student name for the four
 * searches, while the two list buttons show every stored object of one class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Db4objects.Db4o;
using Db4objects.Db4o.Linq;
using Db4objects.Db4o.Query;

namespace db4oNet
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores four courses, two per student. Both courses of a student share one Aluno
        /// instance, so that student is saved with the first course and the second course points to
        /// the same stored object. Each call adds a full new set, since nothing looks for existing
        /// data.
        /// </summary>
        static void gerarDados(IObjectContainer db)
        {
            // Registra 2 Cursos do Aluno 01

            // Aluno 
            Aluno aluno01 = new Aluno();
            aluno01.Nome = "Pedro Henrique Souza";
            aluno01.Email = "pedro@mail.example";


            //  Curso 01
            Curso curso01 = new Curso();
            curso01.Aluno = aluno01;
            curso01.Codigo = "MAT1209";
            curso01.Disciplina = "Cálculo I";
            db.Store(curso01);

            // Curso 02
            Curso curso02 = new Curso();
            curso02.Aluno = aluno01;
            curso02.Codigo = "MAT1209";
            curso02.Disciplina = "Cálculo II";
            db.Store(curso02);

            // Registra 2 Cursos do Aluno 02

            // Aluno 2
            Aluno aluno02 = new Aluno();
            aluno02.Nome = "Mariana Alves Rocha";
            aluno02.Email = "mariana@mail.example";

            //  Curso 03 e 04
            Curso curso03 = new Curso();
            curso03.Aluno = aluno02;
            curso03.Codigo = "MOD1209";
            curso03.Disciplina = "História da moda";
            db.Store(curso03);

            Curso curso04 = new Curso();
            curso04.Aluno = aluno02;
            curso04.Codigo = "MOD1209";
            curso04.Disciplina = "A moda na antiguidade";
            db.Store(curso04);

        }

        private void BtnRecuperaObjetosClick(object sender, EventArgs e)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            Aluno aluno = new Aluno();
            aluno.Nome = txtNome.Text;

            // Query by example matches each stored Aluno whose set fields equal the template's;
            // Email stays null here, so only Nome is compared.
            try
            {
                //--recuperando o(s) aluno(s) especificados
                IObjectSet result = db.QueryByExample(aluno);
                // The list is cleared only after the query returns, so a failing query leaves the
                // previous contents visible.
                lstbAlunos.Items.Clear();

                lstbAlunos.Items.Add("QBE");
                // The match count comes before the matches; after seeding twice, the default name
                // gives 2 followed by two identical entries.
                lstbAlunos.Items.Add(result.Count);

                foreach (Object item in result)
                {
                    // Each entry is displayed through Aluno.ToString, as name and email.
                    lstbAlunos.Items.Add(item);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro : " + ex.Message.ToString());
            }
            finally
            {
                db.Close();
            }
        }

        private void BtnSodaClick(object sender, EventArgs e)
        {
            // An empty box skips the search entirely, so no file is opened.
            if (txtNome.Text != "")
            {
                Aluno aluno = new Aluno();
                aluno.Nome = txtNome.Text;
                cursosAlunoSODA(aluno);
            }
        }

        private void cursosAlunoSODA(Aluno aluno)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            try
            {
                // The object passed to Constrain on the descended field is compared like a QBE
                // template, so only its Nome restricts which courses match.
                IQuery query = db.Query();
                query.Constrain(typeof(Curso));
                // This string must match Curso's private field, not the Aluno property.
                query.Descend("_aluno").Constrain(aluno);

                IObjectSet result = query.Execute();

                if (result.Count > 0)
                {
                    lstbAlunos.Items.Clear();

                    lstbAlunos.Items.Add("SODA");
                    lstbAlunos.Items.Add("Cursos do Aluno : " + aluno.Nome);

                    while (result.HasNext())
                    {
                        lstbAlunos.Items.Add(result.Next());

                    }
                }
                else
                {
                    MessageBox.Show(String.Format("Não há nenhum livro do autor {0} cadastrado", aluno.Nome));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message.ToString());
            }
            finally
            {
                db.Close();
            }
        }

        private void cursosAlunoNativeQueries(Aluno aluno)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            try
            {
                // The delegate is evaluated for each stored Curso and compares names with exact
                // string equality, so case and spacing must match.
                IList<Curso> cursos = db.Query<Curso>(delegate(Curso c)
                {
                    return c.Aluno.Nome == aluno.Nome;
                });

                 lstbAlunos.Items.Clear();
                  lstbAlunos.Items.Add("Native Queries");

                  foreach (Curso curso in cursos)
                  {
                      lstbAlunos.Items.Add(curso);
                  }
           }
           catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message.ToString());
            }
            finally
            {
                db.Close();
            }
        }

        private void GerarMassaDeDadosDb4oToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Each click writes another two students and four courses to the file.
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            gerarDados(db);
            db.Close();
            MessageBox.Show("Dados gerados com sucesso.");
        }

        private void BtnAlunosClick(object sender, EventArgs e)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            try
            {
                lstbAlunos.Items.Clear();
                // Passing a Type returns every stored object of that class, here every Aluno,
                // showing only the names.
                IObjectSet result = db.QueryByExample(typeof(Aluno));
                foreach (Aluno aluno in result)
                {
                    lstbAlunos.Items.Add(aluno.Nome);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro : " + ex.Message.ToString());

            }
            finally
            {
                db.Close();
            }
        }

        private void BtnCursosClick(object sender, EventArgs e)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            try
            {
                lstbAlunos.Items.Clear();
                // Each course appears as code and subject, for example "MAT1209 - Cálculo I".
                IObjectSet result = db.QueryByExample(typeof(Curso));
                foreach (Curso curso in result)
                {
                    lstbAlunos.Items.Add(curso.Codigo + " - " + curso.Disciplina);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(" Erro : " + ex.Message.ToString());

            }
            finally
            {
                db.Close();
            }
        }

        private void BtnNativeQueriesClick(object sender, EventArgs e)
        {
            if (txtNome.Text != "")
            {
                Aluno aluno = new Aluno();
                aluno.Nome = txtNome.Text;
                cursosAlunoNativeQueries(aluno);
            }
        }

        private void BtnLINQClick(object sender, EventArgs e)
        {
            IObjectContainer db = Db4oFactory.OpenFile("C:/dados/lanvevio.yap");
            try
            {
                // Sorted by Disciplina, then filtered by the typed name; for the second seeded
                // student this lists "A moda na antiguidade" before "História da moda".
                IDb4oLinqQuery<Curso> cursos = db.Cast<Curso>().OrderBy(c => c.Disciplina).Where(c => c.Aluno.Nome == txtNome.Text);
                lstbAlunos.Items.Clear();
                lstbAlunos.Items.Add("LINQ to Db40");
                foreach (var curso in cursos)
                {
                    lstbAlunos.Items.Add(curso);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message.ToString());

            }
            finally
            {
                db.Close();
            }
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

    }
}
