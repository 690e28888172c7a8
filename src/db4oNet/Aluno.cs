/*
 * Holds a student's name and email in plain mutable fields; ToString shows them as the name
 * followed by the email in parentheses.
 */
namespace db4oNet
{
    public class Aluno
    {
        private string _nome;
        private string _email;

        public string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public override string ToString()
        {
            return _nome + " (" + _email + ")";
        }
    }
}
