namespace ValvaTo.Select.Core.RestApi.Serializers.Json
{
    using System;

    /// <summary>
    /// Hand-written parser for the OData date and date-time text forms:
    /// year "-" month "-" day "T" hour ":" minute [ ":" second [ "." fractionalSeconds ] ] ( "Z" / sign hour ":" minute ).
    /// Years have four digits and every other field two, except fractionalSeconds, which may have
    /// any number of digits; digits past the seventh (the tick precision) are dropped.
    /// </summary>
    public class DateTimeParser
    {
        private const int MaxFractionDigits = 7;

        private readonly string _text;
        private int _position;

        public DateTimeParser(string text)
        {
            _text = text;
        }

        /// <summary>
        /// Parses the whole text as a date-time with a time zone, e.g. "2024-01-02T03:04:05.123Z" or
        /// "2024-01-02T03:04+01:00". Throws FormatException when the text does not follow the
        /// grammar or names an impossible date, time or offset.
        /// </summary>
        public DateTimeOffset Parse()
        {
            if (_text == null)
            {
                throw new FormatException("A date-time value cannot be null.");
            }

            _position = 0;
            var result = ParseDateTimeOffset();
            ExpectEnd();
            return result;
        }

        /// <summary>
        /// Parses a date "yyyy-MM-dd", returning a DateTime of unspecified kind at midnight. A full
        /// date-time (as accepted by <see cref="Parse"/>) is accepted too, and gives the date as
        /// written, without converting it to another time zone. Returns null when the text is null
        /// or malformed.
        /// </summary>
        public DateTime? TryParseDate()
        {
            if (_text == null)
            {
                return null;
            }

            try
            {
                _position = 0;
                int year, month, day;
                ParseDatePart(out year, out month, out day);
                var date = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Unspecified);
                if (_position == _text.Length)
                {
                    return date;
                }

                // Not a plain date: the rest must make a complete, valid date-time.
                _position = 0;
                var dateTime = ParseDateTimeOffset();
                ExpectEnd();
                return DateTime.SpecifyKind(dateTime.DateTime.Date, DateTimeKind.Unspecified);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private DateTimeOffset ParseDateTimeOffset()
        {
            int year, month, day;
            ParseDatePart(out year, out month, out day);
            Expect('T');

            int hour = ParseDigits(2, "hour");
            Expect(':');
            int minute = ParseDigits(2, "minute");
            int second = 0;
            long fractionTicks = 0;
            if (Peek() == ':')
            {
                _position++;
                second = ParseDigits(2, "second");
                if (Peek() == '.')
                {
                    _position++;
                    fractionTicks = ParseFraction();
                }
            }

            CheckRange(hour, 0, 23, "hour");
            CheckRange(minute, 0, 59, "minute");
            CheckRange(second, 0, 59, "second");

            var offset = ParseZone();
            var dateTime = CreateDate(year, month, day)
                .AddTicks(hour * TimeSpan.TicksPerHour + minute * TimeSpan.TicksPerMinute + second * TimeSpan.TicksPerSecond + fractionTicks);
            try
            {
                return new DateTimeOffset(dateTime, offset);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // The instant falls outside the range DateTimeOffset supports in UTC.
                throw new FormatException(Describe("The date-time is outside the supported range"), ex);
            }
        }

        private void ParseDatePart(out int year, out int month, out int day)
        {
            year = ParseDigits(4, "year");
            Expect('-');
            month = ParseDigits(2, "month");
            Expect('-');
            day = ParseDigits(2, "day");
            CheckRange(year, 1, 9999, "year");
            CheckRange(month, 1, 12, "month");
            CheckRange(day, 1, DateTime.DaysInMonth(year, month), "day");
        }

        private DateTime CreateDate(int year, int month, int day)
        {
            return new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Unspecified);
        }

        /// <summary>
        /// Reads "Z" or sign hour ":" minute, limited to the +-14:00 range DateTimeOffset allows.
        /// </summary>
        private TimeSpan ParseZone()
        {
            char c = Peek();
            if (c == 'Z')
            {
                _position++;
                return TimeSpan.Zero;
            }

            if (c != '+' && c != '-')
            {
                throw new FormatException(Describe("Expected 'Z' or a signed offset"));
            }

            _position++;
            int hours = ParseDigits(2, "offset hour");
            Expect(':');
            int minutes = ParseDigits(2, "offset minute");
            CheckRange(minutes, 0, 59, "offset minute");
            var offset = new TimeSpan(hours, minutes, 0);
            if (offset > TimeSpan.FromHours(14))
            {
                throw new FormatException(Describe("The offset must not exceed 14 hours"));
            }

            return c == '-' ? offset.Negate() : offset;
        }

        /// <summary>
        /// Reads one or more digits after the decimal point and returns them as ticks.
        /// </summary>
        private long ParseFraction()
        {
            int start = _position;
            long ticks = 0;
            int used = 0;
            while (_position < _text.Length && IsDigit(_text[_position]))
            {
                if (used < MaxFractionDigits)
                {
                    ticks = ticks * 10 + (_text[_position] - '0');
                    used++;
                }

                _position++;
            }

            if (_position == start)
            {
                throw new FormatException(Describe("Expected digits of fractional seconds"));
            }

            for (; used < MaxFractionDigits; used++)
            {
                ticks *= 10;
            }

            return ticks;
        }

        private int ParseDigits(int count, string field)
        {
            if (_position + count > _text.Length)
            {
                throw new FormatException(Describe(string.Format("Expected {0} digits for the {1}", count, field)));
            }

            int value = 0;
            for (int i = 0; i < count; i++)
            {
                char c = _text[_position + i];
                if (!IsDigit(c))
                {
                    throw new FormatException(Describe(string.Format("Expected {0} digits for the {1}", count, field)));
                }

                value = value * 10 + (c - '0');
            }

            _position += count;
            return value;
        }

        private void Expect(char expected)
        {
            if (Peek() != expected)
            {
                throw new FormatException(Describe(string.Format("Expected '{0}'", expected)));
            }

            _position++;
        }

        private void ExpectEnd()
        {
            if (_position != _text.Length)
            {
                throw new FormatException(Describe("Unexpected text after the end of the date-time"));
            }
        }

        private void CheckRange(int value, int min, int max, string field)
        {
            if (value < min || value > max)
            {
                throw new FormatException(string.Format("The {0} {1} in '{2}' is outside the range {3}-{4}.", field, value, _text, min, max));
            }
        }

        /// <summary>
        /// Returns the current character, or '\0' past the end of the text.
        /// </summary>
        private char Peek()
        {
            return _position < _text.Length ? _text[_position] : '\0';
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        private string Describe(string message)
        {
            return string.Format("{0} at position {1} of '{2}'.", message, _position, _text);
        }
    }
}
