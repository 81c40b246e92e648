namespace Spreadsheets.Stepables
{
    /// <summary>
    /// Stepped once a frame by Stepper while IsPaused is false.
    /// </summary>
    public interface IStepable
    {
        bool IsPaused { get; }

        void Step ();
    }
}
