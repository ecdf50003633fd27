namespace belnono.Models.ViewModels
{
    /// <summary>
    /// Kind of survey question: a 1 to 5 rating, or free text.
    /// </summary>
    public enum TipoQuestions
    {
        Classificação,
        Texto,
    }

    /// <summary>
    /// A survey question with the client's answer.
    /// </summary>
    public class EvaluationQuestionsViewModel
    {
        public TipoQuestions tipo { get; set; }
        public string pergunta { get; set; }
        public string respostas { get; set; }
    }
}
