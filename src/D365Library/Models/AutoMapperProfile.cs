/*
 * Registers AutoMapper conversions from library models to SOAP service types. Members whose names
 * differ between the two sides are mapped explicitly, and every other member is left to
 * AutoMapper's name matching.
 */
using AutoMapper;
using D365.Models;
using D365.Soap.Vallemex_EmpeoServiceGroup;
using D365.Soap.PRINOVIO2D365ServiceGroup;
using System.Linq.Expressions;

namespace D365Library.Models
{
    public class AutoMapperProfile : Profile
    {
        public AutoMapperProfile()
        {

            // The destination members Id, NAME and title do not match the source names, so each
            // one is mapped from its source explicitly.
            CreateMap<D365User, Vallemex_clsEmpeoEmployeeList>()
                .ForMember(d => d.Id, o => o.MapFrom(s => s.UserId))
                .ForMember(d => d.NAME, o => o.MapFrom(s => s.Name))
                .ForMember(d => d.title, o => o.MapFrom(s => s.Title));

            CreateMap<D365DepartmentExpense, Vallemex_clsListEmpExpense>()
                .ForMember(d => d.Brn, o => o.MapFrom(s => s.BranchCode))
                .ForMember(d => d.BrnName, o => o.MapFrom(s => s.BranchName))
                .ForMember(d => d.Code, o => o.MapFrom(s => s.ExpenseCode))
                .ForMember(d => d.CodeName, o => o.MapFrom(s => s.ExpenseCodeName))
                .ForMember(d => d.Department, o => o.MapFrom(s => s.DepartmentCode))
                .ForMember(d => d.DepartmentName, o => o.MapFrom(s => s.DepartmentName));

            // No ForMember calls here, so every member relies on identical property names between
            // D365Ledger and the SOAP ledger list type.
            CreateMap<D365Ledger, Vallemex_clsCreateLedgerList>();
        }
    }
}
