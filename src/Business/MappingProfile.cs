using AutoMapper;
using IxdeTec.API.Controllers.Base;

namespace IxdeTec.API.Business
{
    public class MappingProfile : Profile
    {
        public MappingProfile()
        {
            foreach (var type in typeof(MappingProfile).Assembly.GetTypes())
            {
                if (type.BaseType is not { IsGenericType: true } baseType || baseType.GetGenericTypeDefinition() != typeof(BaseController<,,,,>))
                    continue;
                var arguments = baseType.GetGenericArguments();
                CreateMap(arguments[0], arguments[1]);
                for (var i = 2; i < arguments.Length; i++)
                    CreateMap(arguments[i], arguments[0]);
            }
        }
    }
}
