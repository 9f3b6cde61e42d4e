/*
 * Resolves an animal id string to one of the five IAnimal singletons by comparing it with each
 * one's getIdAnimal value in turn, first match winning.
 */
namespace pelrero.rodeo
{
    public class Animal
    {
        private Animal() { }

        /// <summary>
        /// Matching is exact string equality, so "4" matches but " 4" or a null id matches nothing
        /// and yields null, which callers must handle.
        /// </summary>
        public static IAnimal getAnimal(string id_animal)
        {
            if (id_animal == PrimerAnimal.getInstancia().getIdAnimal())
                return PrimerAnimal.getInstancia();
            if (id_animal == SegundoAnimal.getInstancia().getIdAnimal())
                return SegundoAnimal.getInstancia();
            if (id_animal == TercerAnimal.getInstancia().getIdAnimal())
                return TercerAnimal.getInstancia();
            if (id_animal == CuartoAnimal.getInstancia().getIdAnimal())
                return CuartoAnimal.getInstancia();
            if (id_animal == EmpateAnimal.getInstancia().getIdAnimal())
                return EmpateAnimal.getInstancia();
            return null;
        }
    }
}
