/*
 * Pairs one Aluno with a subject and a code, keeping a reference to that student object.
 */
namespace db4oNet
{
    public class Curso
    {
        /// <summary>
        /// MainForm's SODA query descends into this field by its literal name, so renaming it
        /// breaks that search.
        /// </summary>
        private Aluno _aluno;
        private string _disciplina;
        private string _codigo;

        public Aluno Aluno
        {
            get { return _aluno; }
            set { _aluno = value; }
        }

        public string Disciplina
        {
            get { return _disciplina; }
            set { _disciplina = value; }
        }

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public override string ToString()
        {
            return _aluno.Nome + " (" + _disciplina + ") (" + _codigo + ")";
        }
    }
}
