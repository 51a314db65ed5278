/*
 * Records named spans that follow one another, timed with UTC clock reads, and keeps a running
 * total for a text report. Start does nothing while a span is open, so callers must call End, or
 * use EndAndStart, before they open the next one.
 */
using System.Text;
using System;
namespace TORTEVIO.Profile
{
    public sealed class SimpleProfile
    {
        DateTime _startTime;
        StringBuilder _record = new StringBuilder();
        TimeSpan _totalSpan = TimeSpan.Zero;
        string _lastestName = string.Empty;

        public string ToText()
        {
            // Each call appends one more total line to the record, so calling ToText twice prints
            // the total twice.
            _record.Append($"{"총 소요 시간"} = {_totalSpan.ToString().Green()}\n");
            return _record.ToString();
        }

        public void Start(string name)
        {
            if (!string.IsNullOrEmpty(_lastestName))
            {
                return;
            }
            _lastestName = name;
            _startTime = DateTime.UtcNow;
        }

        public void EndAndStart(string name)
        {
            End();
            Start(name);
        }
        public void End()
        {
            var span = DateTime.UtcNow - _startTime;
            _totalSpan += span;
            _record.Append($"{this._lastestName} = {span.ToString().Green()}\n");
            _lastestName = string.Empty;
        }
    }
}
