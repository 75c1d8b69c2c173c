// The category page: the type trees, the table and the add/edit form, whose values live in vm.
function blank() {
    return { Id: '', Name: '', TypeId: '', TypeName: '', Description: '' };
}

var vm = new Vue({ el: '#formEdit', data: blank() });

layui.use(['table', 'layer', 'form'], function () {
    var table = layui.table, layer = layui.layer, form = layui.form, action, win;

    table.init('list', { url: '/Categories/Load' });

    $.get('/Categories/LoadTypes', function (types) {
        function tree(id, click) {
            var setting = {
                data: { key: { name: 'Name' }, simpleData: { enable: true, idKey: 'Id', pIdKey: 'ParentId' } },
                callback: { onClick: function (e, treeId, node) { click(node); } }
            };
            $.fn.zTree.init($(id), setting, $.extend(true, [], types)).expandAll(true);
        }
        tree('#tree', function (node) {
            table.reload('mainList', { where: { TypeId: node.Id }, page: { curr: 1 } });
        });
        tree('#org', function (node) {
            vm.TypeId = node.Id;
            vm.TypeName = node.Name;
            $('#menuContent').hide();
        });
    });

    // Opens the form in a layer, filled with the row; 提交 then posts to Add or Update.
    function open(row, to) {
        $.each(blank(), function (k) { vm[k] = row[k] || ''; });
        action = to;
        $('#IsEdit').prop('readonly', to == 'Update');
        win = layer.open({ type: 1, title: to == 'Add' ? '添加' : '编辑', area: ['600px', '420px'], content: $('#divEdit') });
    }

    function checked() {
        return table.checkStatus('mainList').data;
    }

    pageMenus({ add: '添加', edit: '编辑', del: '删除' }, {
        add: function () { open({}, 'Add'); },
        edit: function () {
            var rows = checked();
            if (rows.length != 1) return layer.msg('请勾选一行');
            open(rows[0], 'Update');
        },
        del: function () {
            var ids = $.map(checked(), function (r) { return r.Id; });
            if (!ids.length) return layer.msg('请勾选要删除的行');
            layer.confirm('删除勾选的 ' + ids.length + ' 行?', function (i) {
                $.post('/Categories/Delete', $.param({ ids: ids }, true), function () {
                    layer.close(i);
                    table.reload('mainList');
                });
            });
        }
    });

    table.on('tool(list)', function (obj) {
        if (obj.event == 'detail') open(obj.data, 'Update');
    });

    form.on('submit(formSubmit)', function () {
        $.post('/Categories/' + action, vm.$data, function (r) {
            if (r.code) return layer.msg(r.msg);
            layer.close(win);
            table.reload('mainList');
        });
        return false;
    });

    $('#TypeName').click(function () { $('#menuContent').show(); });

    // Empties the fields; in the edit form the read-only Id stays.
    $('.resetAll').click(function () {
        $.each(blank(), function (k, v) { if (k != 'Id' || action == 'Add') vm[k] = v; });
        return false;
    });
});
