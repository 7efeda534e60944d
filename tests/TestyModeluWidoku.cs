/*
 * These xUnit tests check two things about the view model. Solving sets both roots before any
 * notification, and reports X1 then X2. The command's enabled state follows whether roots exist,
 * with a change event on each flip.
 */
using System.Collections.Generic;
using RównaniaKwadratowe2.ModelWidoku;
using Xunit;

namespace RównaniaKwadratowe2.Testy
{
    public class TestyModeluWidoku
    {
        [Fact]
        public void RozwiązanieDajePierwiastkiIZgłaszaJe()
        {
            // Δ = 4 + 32 = 36, so the roots are (2 − 6)/4 = −1 and (2 + 6)/4 = 2.
            var modelWidoku = new ModelWidokuRównańKwadratowych { A = 2, B = -2, C = -4 };
            var zgłoszone = new List<string>();
            modelWidoku.PropertyChanged += (nadawca, e) =>
            {
                // The roots are already new when the bindings are told.
                Assert.Equal(-1, modelWidoku.X1);
                Assert.Equal(2, modelWidoku.X2);
                zgłoszone.Add(e.PropertyName);
            };

            modelWidoku.Rozwiąż.Execute(null);

            Assert.Equal(new[] { "X1", "X2" }, zgłoszone);
        }

        [Fact]
        public void StanPoleceniaŚledziIstnienieRozwiązań()
        {
            // The starting equation, x² − 2x + 1, has Δ = 0: one double root still counts.
            var modelWidoku = new ModelWidokuRównańKwadratowych();
            int zmiany = 0;
            modelWidoku.Rozwiąż.CanExecuteChanged += (nadawca, e) => zmiany++;
            Assert.True(modelWidoku.Rozwiąż.CanExecute(null));

            // Δ = 0 − 4 = −4, so the command turns off.
            modelWidoku.B = 0;
            Assert.False(modelWidoku.Rozwiąż.CanExecute(null));
            Assert.Equal(1, zmiany);

            modelWidoku.C = 2;
            // Δ = −8 keeps the state off, so no event is raised: a setter reports only an actual
            // flip.
            Assert.Equal(1, zmiany);

            modelWidoku.C = -1;
            Assert.True(modelWidoku.Rozwiąż.CanExecute(null));
            Assert.Equal(2, zmiany);

            modelWidoku.A = 0;
            Assert.False(modelWidoku.Rozwiąż.CanExecute(null));
            Assert.Equal(3, zmiany);
        }
    }
}
