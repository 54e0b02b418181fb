namespace EvtaRix.Marvin.Desktop.Service.Mappers
{
    /// <summary>
    /// Property mapper interface. Maps object properties from one instance to another.
    /// </summary>
    public interface IPropertyMapper
    {
        /// <summary>
        /// Maps all properties of the source into a new instance of type destination.
        /// </summary>
        /// <typeparam name="TSource">Type of the source object</typeparam>
        /// <typeparam name="TDestination">Type of the destination object</typeparam>
        /// <param name="source">Source instance to map from</param>
        /// <returns>New instance of the destination object with mapped properties</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when source is <c>null</c></exception>
        TDestination Map<TSource, TDestination>(TSource source)
            where TDestination : class, new();

        /// <summary>
        /// Maps the source properties into a new instance of type destination.
        /// Properties that name contains in the excludedProperties will not be mapped.
        /// </summary>
        /// <typeparam name="TSource">Type of the source object</typeparam>
        /// <typeparam name="TDestination">Type of the destination object</typeparam>
        /// <param name="source">Source instance to map from</param>
        /// <param name="excludedProperties">List of property names wich should not be mapped</param>
        /// <returns>New instance of the destination object with mapped properties</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when source is <c>null</c></exception>
        TDestination Map<TSource, TDestination>(TSource source,
                                                params string[] excludedProperties)
            where TDestination : class, new();

        /// <summary>
        /// Maps the source properties into the destination instance.
        /// </summary>
        /// <typeparam name="TSource">Type of the source object</typeparam>
        /// <typeparam name="TDestination">Type of the destination object</typeparam>
        /// <param name="source">Source instance to map from</param>
        /// <param name="destination">Destination object to write the mapped properties to</param>
        /// <returns>The destination with the new properties</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when source or destination is <c>null</c></exception>
        TDestination Map<TSource, TDestination>(TSource source,
                                                TDestination destination)
            where TDestination : class, new();

        /// <summary>
        /// Maps the source properties into the destination instance.
        /// Properties that name contains in the excludedProperties will not be mapped.
        /// </summary>
        /// <typeparam name="TSource">Type of the source object</typeparam>
        /// <typeparam name="TDestination">Type of the destination object</typeparam>
        /// <param name="source">Source instance to map from</param>
        /// <param name="destination">Destination object to write the mapped properties to</param>
        /// <param name="excludedProperties">List of property names wich should not be mapped</param>
        /// <returns>The destination with the new properties</returns>
        /// <exception cref="System.ArgumentNullException">Thrown when source or destination is <c>null</c></exception>
        TDestination Map<TSource, TDestination>(TSource source,
                                                TDestination destination,
                                                params string[] excludedProperties)
            where TDestination : class, new();
    }
}
