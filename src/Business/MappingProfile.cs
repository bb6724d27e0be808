/*
 * Registers AutoMapper maps by scanning this assembly for types whose direct base type is a closed
 * BaseController, taking the mapped types from its generic arguments.
 */
using AutoMapper;
using IxdeTec.API.Controllers.Base;

namespace IxdeTec.API.Business
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            foreach (var type in GetType().Assembly.GetTypes())
            {
                if (type.BaseType is not { IsGenericType: true } baseType || baseType.GetGenericTypeDefinition() != typeof(BaseController<,,,,>))
                    continue;
                var arguments = baseType.GetGenericArguments();
                CreateMap(arguments[0], arguments[1]);
                // Slots 2 to 4 are the create, update and delete DTOs, each mapped back to the
                // entity.
                foreach (var source in arguments[2..])
                    CreateMap(source, arguments[0]);
            }
        }
    }
}
