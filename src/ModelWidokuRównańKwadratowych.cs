/*
 * Exposes the coefficients and roots of a quadratic equation for data binding. Setting A, B or C
 * writes into one shared coefficient object and, when needed, updates whether the solve command
 * may run. Running that command passes the same coefficients to the solver and then tells bindings
 * that X1 and X2 changed. The roots are read straight from the solver, so they show new
 * coefficients only after the command has run.
 */
using System.Windows.Input;
using System.ComponentModel;

namespace RównaniaKwadratowe2.ModelWidoku
{
    public class ModelWidokuRównańKwadratowych : INotifyPropertyChanged
    {
        
        /// <summary>
        /// Returns the solver's result from its last run; changing a coefficient does not change
        /// this value.
        /// </summary>
        public double X1
        {
            get
            {
                return this.model.X1;
            }
        }
        public double X2
        {
            get
            {
                return this.model.X2;
            }
        }
        public double A
        {
            get
            {
                return this.współczynniki.A;
            }
            set
            {
                // Reads the solvability flag before the write, so the command's enabled state is
                // refreshed only when the flag actually flips, for example from true to false.
                bool istniałyRozwiązania = this.współczynniki.CzyIstniejąRozwiązania;
                this.współczynniki.A = value;
                if (this.współczynniki.CzyIstniejąRozwiązania != istniałyRozwiązania)
                    (this.Rozwiąż as RelayCommand).RaiseCanExecuteChangedEvent();
            }
        }
        public double B
        {
            get
            {
                return this.współczynniki.B;
            }
            set
            {
                bool istniałyRozwiązania = this.współczynniki.CzyIstniejąRozwiązania;
                this.współczynniki.B = value;
                if (this.współczynniki.CzyIstniejąRozwiązania != istniałyRozwiązania)
                    (this.Rozwiąż as RelayCommand).RaiseCanExecuteChangedEvent();
            }
        }
        public double C
        {
            get
            {
                return this.współczynniki.C;
            }
            set
            {
                bool istniałyRozwiązania = this.współczynniki.CzyIstniejąRozwiązania;
                this.współczynniki.C = value;
                if (this.współczynniki.CzyIstniejąRozwiązania != istniałyRozwiązania)
                    (this.Rozwiąż as RelayCommand).RaiseCanExecuteChangedEvent();
            }
        }

        /// <summary>
        /// The default coefficients describe x² − 2x + 1; the solver reads this object whenever the
        /// command runs.
        /// </summary>
        WspółczynnikiRównaniaKwadratowego współczynniki = new WspółczynnikiRównaniaKwadratowego { A = 1, B = -2, C = 1 };

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises change notifications only for the two root properties; the coefficient properties
        /// are not announced here.
        /// </summary>
        void onPropertyChanged()
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs("X1"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("X2"));
            }
        }

        RozwiązywaczRównańKwadratowych model = new RozwiązywaczRównańKwadratowych();

        ICommand rozwiąż = null;
        public ICommand Rozwiąż
        {
            get
            {
                // The command is built on first access. The coefficient setters also go through
                // this getter, so the command exists before they raise its CanExecuteChanged.
                if (this.rozwiąż == null)
                {
                    this.rozwiąż = new RelayCommand(

                        (parameter) =>
                        {
                            this.model.Rozwiąż(this.współczynniki);
                            // The notification comes after the solve so bindings read the updated
                            // roots.
                            this.onPropertyChanged();
                        },
                        (parameter) => this.współczynniki.CzyIstniejąRozwiązania
                        );
                }
                return this.rozwiąż;

            }
        }
    }
}
