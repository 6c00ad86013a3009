var Layout = {
    Loading: function (show) {
        $('#loading').toggle(show);
    },
    CloseModelDialog: function () {
        $('#modal-dialog').modal('hide');
    },
    LoadContent: function (url) {
        Layout.CloseModelDialog();
        $('#content').load(url);
    },
    OpenDialog: function (url) {
        $('#modal-dialog .modal-body').load(url, function () {
            $('#modal-dialog').modal('show');
        });
    }
};

// A grid (Views/Shared/Grid.cshtml) asks its PostbackUrl for another page or order; a whole grid in the
// answer takes its place, rows alone are added to it.
var Grid = {
    Cell: function (el) {
        return $(el).closest('tr').find('td[data-obj]');
    },
    // The fields that the primary column's DataCols names, from the row of el.
    Data: function (el) {
        var cell = Grid.Cell(el), obj = cell.data('obj'), data = {};
        $.each(cell.data('cols').split(','), function (i, name) {
            data[$.trim(name)] = obj[$.trim(name)];
        });
        return data;
    },
    Load: function (grid, page, sortBy, sortOrder) {
        var url = grid.data('url');
        $.get(url + (url.indexOf('?') < 0 ? '?' : '&') + $.param({ page: page, sortBy: sortBy || '', sortOrder: sortOrder || '' }), function (html) {
            var nodes = $($.parseHTML($.trim(html), document, true)), found = nodes.filter('.grid').add(nodes.find('.grid'));
            if (found.length) {
                grid.replaceWith(found);
            } else {
                grid.find('tbody').append(nodes.filter('tr'));
                grid.find('.pagination li').removeClass('active').eq(page - 1).addClass('active');
            }
        });
    },
    // Reloads the first page of the grid last acted on, in its order.
    Reload: function () {
        Grid.Load(Grid.Current, 1, Grid.Current.data('sort'), Grid.Current.data('order'));
    },
    // Shows each button whose ShowIf holds for its row's object Obj, and hides the others.
    ShowIf: function (root) {
        $(root || document).find('[data-showif]').each(function () {
            var Obj = Grid.Cell(this).data('obj');
            var expr = $(this).data('showif');
            $(this).toggle(!expr || !!eval(expr));
        });
    },
    // A row's button: the dialog of url for the row, or a post of the row to url; then the row's grid reloads.
    Edit: function (url, el, data) {
        Grid.Current = $(el).closest('.grid');
        Layout.OpenDialog(url + '?' + $.param(data || Grid.Data(el)));
    },
    Post: function (url, el, data) {
        Grid.Current = $(el).closest('.grid');
        Layout.Loading(true);
        $.post(url, data || Grid.Data(el)).always(function () {
            Layout.Loading(false);
            Grid.Reload();
        });
    }
};

$(document).on('click', '.grid-sort', function (e) {
    e.preventDefault();
    var grid = $(this).closest('.grid'), col = $(this).data('col');
    Grid.Load(grid, 1, col, grid.data('sort') == col && grid.data('order') != 'Desc' ? 'Desc' : 'Asc');
}).on('click', '.grid-page', function (e) {
    e.preventDefault();
    var grid = $(this).closest('.grid');
    Grid.Load(grid, $(this).data('page'), grid.data('sort'), grid.data('order'));
}).on('ajaxComplete', function () {
    Grid.ShowIf();
});
$(function () {
    Grid.ShowIf();
});

var Servers = {
    BindServersGrid: function (container) {
        Grid.ShowIf(container);
    }
};

// The list's server role is the hidden SkypeServerRoleId beside its grid.
var SkypeLocationPolicy = {
    Data: function (btn) {
        return $.extend(Grid.Data(btn), { serverRoleId: $('#SkypeServerRoleId').val() });
    },
    EditSkypeLocationPolicy: function (btn) {
        Grid.Edit('SkypeServer/EditSkypeLocationPolicy', btn, SkypeLocationPolicy.Data(btn));
    },
    DeleteSkypeLocationPolicy: function (btn) {
        Grid.Post('SkypeServer/DeleteSkypeLocationPolicy', btn, SkypeLocationPolicy.Data(btn));
    }
};

var SkypeFederatedDomains = {
    DeleteFederatedDomain: function (btn) {
        Grid.Post('SkypeServer/DeleteFederatedDomain', btn);
    }
};

var SkypeLineURIs = {
    DeleteLineURI: function (btn) {
        Grid.Post('SkypeServer/DeleteLineURI', btn);
    }
};

var SkypeXmppFederatedPartners = {
    EditSkypeXmppFederatedPartners: function (btn) {
        Grid.Edit('SkypeServer/EditSkypeXmppFederatedPartners', btn);
    },
    DeleteSkypeXmppFederatedPartners: function (btn) {
        Grid.Post('SkypeServer/DeleteSkypeXmppFederatedPartners', btn);
    }
};
